/*
 * Keeps month files of dated rows with start, end and pause times, shown in a main window with a
 * month picker, an entry window, a time keypad window and a window for creating a month, each 240
 * by 300. The constructor builds every control, then uses reflection to register each
 * parameterless __main_ method in htSubs and to hook any control or menu item whose field name
 * matches a "_click" entry. Startup reads the month list, the current file name and that file's
 * rows, then sums the Celkem and Přesčas columns into two labels. Files are opened relative to the
 * working folder, which Main sets to b4pdir.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dbasic.EnhancedControls;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Shape of every routine kept in htSubs: no arguments and a string result; each routine
        /// shown returns "" and reports its own exceptions through ShowError.
        /// </summary>
        internal delegate string del0();

        /// <summary>
        /// htSubs maps keys such as "_main_app_start" to del0 delegates built in the constructor,
        /// and reads null for an unknown key; htStreams holds an open writer under a key while a
        /// routine writes a file.
        /// </summary>
        internal Hashtable htSubs = new Hashtable(), htStreams = new Hashtable();
        /// <summary>
        /// Numbers and times are parsed and formatted with the invariant culture, so the decimal
        /// point is '.' whatever the machine's settings.
        /// </summary>
        internal CultureInfo cul = CultureInfo.InvariantCulture;
        internal string timeFormat = "HH:mm", dateFormat = "dd/MM/yyyy";
        /// <summary>
        /// File.Exists checks below combine names with this folder, while LoadCSV opens the bare
        /// name against the working folder, so both must be the same folder.
        /// </summary>
        internal string b4pdir = Path.GetDirectoryName(typeof(b4p).Assembly.Location);
        internal Other Other = new Other();

        string var__main_celk = "", var__main_diety = "", var__main_do1 = "", var__main_dohod = "", var__main_domin = "",
            var__main_kalendar = "", var__main_od1 = "", var__main_odhod = "", var__main_odmin = "", var__main_popis = "",
            var__main_preklad = "", var__main_pres = "", var__main_prestavka = "", var__main_priznak = "", var__main_priznak2 = "",
            var__main_volba = "", var__main_vyber = "", var__main_zakazka = "";
        /// <summary>
        /// var_main_soubor holds the current month's file name, read from Nazev.csv and written
        /// back by __main_ulozi_nazev; tnazev, tpopis, hodin and dov receive the results of the
        /// __main_nacte_ routines.
        /// </summary>
        string var_main_cas1 = "", var_main_cas2 = "", var_main_dohod = "", var_main_domin = "", var_main_m = "", var_main_mesic = "",
            var_main_mesic2 = "", var_main_nazev = "", var_main_nic = "", var_main_odhod = "", var_main_odmin = "", var_main_r = "",
            var_main_rok = "", var_main_rok2 = "", var_main_seznam = "", var_main_soubor = "", var_main_tnazev = "", var_main_tpopis = "",
            var_main_vyber = "", var_main_hodin = "", var_main_dov = "";
        /// <summary>
        /// Running totals start at "0": value6 and value7 collect the Celkem hours and minutes,
        /// value4a and value6a the Přesčas ones, and value1 and value2 hold the "H:mm" texts for
        /// label36 and label37. Secti adds onto what they hold, so they must be back at "0" before
        /// a recount.
        /// </summary>
        string var_main_value1 = "0", var_main_value2 = "0", var_main_value4 = "0", var_main_value6 = "0", var_main_value7 = "0",
            var_main_value4a = "0", var_main_value6a = "0", var_main_value8a = "0", var_main_value10a = "0";

        internal Form __main_form1;
        internal CForm __main_form2, __main_form7, __main_form9;
        internal ComboBox __main_combobox9, __main_combobox10, __main_combobox13, __main_combobox14;
        internal CTable __main_table2, __main_table4;
        internal Label __main_label6, __main_label7, __main_label8, __main_label36, __main_label37, __main_label53, __main_label67;
        internal CEnhancedLabel __main_label68;
        internal TextBox __main_textbox1, __main_textbox3, __main_textbox6, __main_textbox7, __main_textbox8, __main_textbox9;
        internal CheckBox __main_checkbox4, __main_checkbox10;
        internal CCalendar __main_calendar1;
        internal MenuItem __main_menu10, __main_menu24, __main_menu34, __main_menu35, __main_menu39, __main_menu48, __main_menu49, __main_menu50;
        /// <summary>
        /// Buttons 14–38 and 44–68 are form7's hour keys, the rest of 72–99 its minute keys, and
        /// 103–110 form2's step keys; Tlacitko fills these by name, so every number it is given
        /// needs a field here.
        /// </summary>
        internal Button __main_button41, __main_button69, __main_button100, __main_button102, __main_button103, __main_button104,
            __main_button105, __main_button106, __main_button107, __main_button108, __main_button109, __main_button110,
            __main_button14, __main_button15, __main_button16, __main_button17, __main_button18, __main_button19, __main_button20,
            __main_button21, __main_button22, __main_button23, __main_button24, __main_button25, __main_button26, __main_button27,
            __main_button28, __main_button29, __main_button30, __main_button31, __main_button32, __main_button33, __main_button34,
            __main_button35, __main_button36, __main_button37, __main_button38, __main_button44, __main_button45, __main_button46,
            __main_button47, __main_button48, __main_button49, __main_button50, __main_button51, __main_button52, __main_button53,
            __main_button54, __main_button55, __main_button56, __main_button57, __main_button58, __main_button59, __main_button60,
            __main_button61, __main_button62, __main_button63, __main_button64, __main_button65, __main_button66, __main_button67,
            __main_button68, __main_button72, __main_button73, __main_button74, __main_button75, __main_button76, __main_button77,
            __main_button78, __main_button79, __main_button82, __main_button83, __main_button86, __main_button87, __main_button88,
            __main_button89, __main_button90, __main_button91, __main_button92, __main_button93, __main_button94, __main_button95,
            __main_button96, __main_button97, __main_button98, __main_button99;

        /// <summary>
        /// Windows Forms needs the single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            b4p program = new b4p();
            // Makes the relative names passed to LoadCSV resolve inside the program's folder.
            Directory.SetCurrentDirectory(program.b4pdir);
            ((del0)program.htSubs["_main_app_start"]).Invoke();
            // _main_app_start has already filled the table and labels, so form1 opens populated;
            // Run then keeps the message loop going until form1 closes.
            Application.Run(program.__main_form1);
        }

        public b4p()
        {
            // Menu item fields are assigned inline so the reflection pass below can find them and
            // hook handlers such as "_main_menu24_click" where one exists.
            __main_form1 = Okno(new Form(), "Hodiny", __main_menu24 = new MenuItem("Upravit"), __main_menu39 = new MenuItem("Smazat"), __main_menu48 = new MenuItem("Nový měsíc"));
            __main_combobox14 = Prvek(new ComboBox(), __main_form1, "", 0, 0, 150);
            // DropDownList lets the user only pick one of the listed month files, never type a
            // name.
            __main_combobox14.DropDownStyle = ComboBoxStyle.DropDownList;
            __main_button100 = Prvek(new Button(), __main_form1, "Nový záznam", 152, 0, 88);
            // Twelve columns; LoadCSV fills them in this order from each CSV field and drops any
            // extra fields.
            __main_table2 = Prvek(new CTable("Datum", "Den", "Od", "Do", "Pauza", "Název", "Popis", "Celkem", "Přesčas", "Diety", "Noční", "A"), __main_form1, "", 0, 24, 240);
            __main_table2.Height = 220;
            __main_label36 = Prvek(new Label(), __main_form1, "", 0, 248, 120);
            __main_label37 = Prvek(new Label(), __main_form1, "", 120, 248, 120);

            __main_form2 = Okno(new CForm(), "", __main_menu10 = new MenuItem("Zpět"));
            __main_calendar1 = Prvek(new CCalendar(), __main_form2, "", 0, 0, 240);
            __main_calendar1.Format = DateTimePickerFormat.Custom;
            // The date is shown and typed in dateFormat, day first.
            __main_calendar1.CustomFormat = dateFormat;
            __main_textbox3 = Prvek(new TextBox(), __main_form2, "", 0, 26, 240);
            __main_textbox1 = Prvek(new TextBox(), __main_form2, "", 0, 50, 240);
            __main_label6 = Prvek(new Label(), __main_form2, "Od", 0, 76, 40);
            __main_button41 = Prvek(new Button(), __main_form2, "", 40, 76, 60);
            __main_label7 = Prvek(new Label(), __main_form2, "Do", 120, 76, 40);
            __main_button69 = Prvek(new Button(), __main_form2, "", 160, 76, 60);
            __main_label8 = Prvek(new Label(), __main_form2, "Pauza", 0, 102, 40);
            __main_label67 = Prvek(new Label(), __main_form2, "", 40, 102, 50);
            __main_label68 = Prvek(new CEnhancedLabel(), __main_form2, "", 40, 128, 50);
            // Texts for the eight step keys, taken by index n - 103.
            string[] kroky = { "+h", "+m", "-h", "-m", "+h", "-h", "+m", "-m" };
            for (int n = 103; n <= 110; n++)
            {
                // Keys 103–106 sit in the row at y 102 and 107–110 at y 128, four per row, 36
                // pixels apart from x 95; for n = 108 the index is 5, giving "-h" at x 95 + 36 =
                // 131, y 128.
                Tlacitko(n, __main_form2, kroky[n - 103], 95 + 36 * ((n - 103) % 4), n < 107 ? 102 : 128, 35);
            }
            __main_label53 = Prvek(new Label(), __main_form2, "Diety", 0, 154, 40);
            __main_combobox13 = Prvek(new ComboBox(), __main_form2, "", 40, 154, 60);
            __main_combobox13.Items.AddRange(new object[] { "ANO", "NE" });
            __main_checkbox4 = Prvek(new CheckBox(), __main_form2, "A", 110, 154, 40);
            __main_checkbox10 = Prvek(new CheckBox(), __main_form2, "Noční", 155, 154, 80);
            // These controls start hidden.
            foreach (Control c in new Control[] { __main_checkbox4, __main_button41, __main_button69, __main_label67, __main_combobox13, __main_label6, __main_label7, __main_label8, __main_label53 })
            {
                c.Visible = false;
            }

            __main_form7 = Okno(new CForm(), "", __main_menu34 = new MenuItem("OK"), __main_menu35 = new MenuItem("Zpět"));
            // The top pair of text boxes (6 and 7) holds the start's hours and minutes, the bottom
            // pair (8 and 9) the end's.
            __main_textbox6 = Prvek(new TextBox(), __main_form7, "", 0, 0, 40);
            __main_textbox7 = Prvek(new TextBox(), __main_form7, "", 155, 0, 40);
            __main_textbox8 = Prvek(new TextBox(), __main_form7, "", 0, 140, 40);
            __main_textbox9 = Prvek(new TextBox(), __main_form7, "", 155, 140, 40);
            // Minute keys pair with minuty by index: index 10 is button96 for the start and
            // button97 for the end, both "15".
            int[] minutyOd = { 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 99 }, minutyDo = { 72, 73, 74, 75, 76, 77, 78, 79, 82, 83, 97, 98 };
            string[] minuty = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "15", "30" };
            for (int i = 0; i < 25; i++)
            {
                // Hour keys 00–24 in a five-column grid, 30 pixels apart across and 22 down; start
                // keys 14–38 from y 24, end keys 44–68 from y 164. For i = 7, button21 and
                // button51 read "07" at x 60, y 46 and y 186.
                Tlacitko(14 + i, __main_form7, i.ToString("00", cul), 30 * (i % 5), 24 + 22 * (i / 5), 28);
                Tlacitko(44 + i, __main_form7, i.ToString("00", cul), 30 * (i % 5), 164 + 22 * (i / 5), 28);
            }
            for (int i = 0; i < 12; i++)
            {
                // Three minute keys per row from x 155; for i = 10 the key sits at x 183, y 90 for
                // the start and y 230 for the end.
                Tlacitko(minutyOd[i], __main_form7, minuty[i], 155 + 28 * (i % 3), 24 + 22 * (i / 3), 28);
                Tlacitko(minutyDo[i], __main_form7, minuty[i], 155 + 28 * (i % 3), 164 + 22 * (i / 3), 28);
            }

            __main_form9 = Okno(new CForm(), "", __main_menu49 = new MenuItem("OK"), __main_menu50 = new MenuItem("Zpět"));
            __main_combobox9 = Prvek(new ComboBox(), __main_form9, "", 0, 0, 100);
            __main_combobox9.Items.AddRange(new object[] { "Leden", "Únor", "Březen", "Duben", "Květen", "Červen", "Červenec", "Srpen", "Září", "Říjen", "Listopad", "Prosinec" });
            __main_combobox10 = Prvek(new ComboBox(), __main_form9, "", 104, 0, 60);
            // Eleven years, five on each side of the current year when the constructor runs.
            for (int rok = DateTime.Now.Year - 5; rok <= DateTime.Now.Year + 5; rok++) __main_combobox10.Items.Add(rok.ToString(cul));
            __main_button102 = Prvek(new Button(), __main_form9, "Vytvořit", 168, 0, 72);
            __main_table4 = Prvek(new CTable("Seznam"), __main_form9, "", 0, 26, 240);
            __main_table4.Height = 240;

            foreach (MethodInfo m in typeof(b4p).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                // Removes one underscore, so __main_app_start is stored as "_main_app_start". Such
                // a method must return string, or CreateDelegate throws and construction fails;
                // helpers whose names lack the prefix, and methods with parameters, are skipped.
                if (m.Name.StartsWith("__main_") && m.GetParameters().Length == 0) htSubs[m.Name.Substring(1)] = Delegate.CreateDelegate(typeof(del0), this, m);
            }
            foreach (FieldInfo f in typeof(b4p).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                // Field __main_button100 looks up "_main_button100_click", while fields such as
                // htSubs find no key and are skipped; this runs after every control exists,
                // because a null field matches neither type test.
                del0 sub = (del0)htSubs[f.Name.Substring(1) + "_click"];
                if (sub == null) continue;
                // sub is declared inside the loop, so each handler keeps its own delegate.
                if (f.GetValue(this) is Control control) control.Click += delegate { sub(); };
                if (f.GetValue(this) is MenuItem item) item.Click += delegate { sub(); };
            }
            // SelectionChangeCommitted is raised by a user's choice, not by SelectedIndex set in
            // code; the handler receives the index as invariant text together with the shown name.
            __main_combobox14.SelectionChangeCommitted += delegate { __main_combobox14_selectionchanged(__main_combobox14.SelectedIndex.ToString(cul), __main_combobox14.Text); };
            // VisibleChanged also fires when form9 hides, and the check runs _main_form9_show only
            // on showing.
            __main_form9.VisibleChanged += delegate { if (__main_form9.Visible) ((del0)htSubs["_main_form9_show"]).Invoke(); };
        }

        /// <summary>
        /// Returns the same form it receives, so a field can be built and assigned in one
        /// expression.
        /// </summary>
        private T Okno<T>(T form, string text, params MenuItem[] menu) where T : Form
        {
            form.Text = text;
            form.ClientSize = new System.Drawing.Size(240, 300);
            form.Menu = new MainMenu(menu);
            return form;
        }

        /// <summary>
        /// Every control gets height 22 and is added to parent before being returned, so callers
        /// choose only x, y and width.
        /// </summary>
        private T Prvek<T>(T control, Control parent, string text, int x, int y, int width) where T : Control
        {
            control.Text = text;
            control.SetBounds(x, y, width, 22);
            parent.Controls.Add(control);
            return control;
        }

        // Sets the field __main_button<number> to a new button on the form.
        private void Tlacitko(int number, Form form, string text, int x, int y, int width)
        {
            // GetField gives null for a number without a declared field, and SetValue then throws
            // NullReferenceException.
            typeof(b4p).GetField("__main_button" + number, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, Prvek(new Button(), form, text, x, y, width));
        }

        internal void ShowError(Exception e, string sub)
        {
            // The caption is the failing routine's name, such as "_main_data_tabulka"; the catch
            // blocks then return "" so the caller carries on.
            MessageBox.Show(e.Message, sub);
        }

        internal bool LCompareEqual(string a, string b)
        {
            double x, y;
            // Both texts numeric compare as numbers, so "1.50" equals "1.5"; otherwise the
            // comparison ignores case, so "Ano" equals "ANO", while "1.5" and "1.5x" differ.
            if (double.TryParse(a, NumberStyles.Float, cul, out x) && double.TryParse(b, NumberStyles.Float, cul, out y)) return x == y;
            return string.Compare(a, b, true, cul) == 0;
        }

        private string __main_app_start()
        {
            try
            {
                // LoadCSV adds rows without clearing table4, so running this twice would list each
                // name twice; without Seznam.csv the picker stays empty.
                if (File.Exists(Path.Combine(b4pdir, "Seznam.csv"))) { __main_table4.LoadCSV("Seznam.csv", ';', false, false); }
                for (double var_main_k = 0D; var_main_k < __main_table4.dataTable.DefaultView.Count; var_main_k = var_main_k + 1D)
                {
                    // Names are added in the view's row order.
                    __main_combobox14.Items.Add(__main_table4.GetCell("Seznam", (int)var_main_k, true));
                }
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nazev_Souboru", "main").ToLower(cul)]).Invoke();
                // The calls here look up keys "_" + "main_" + name in lower case, so
                // "Data_Tabulka" becomes "_main_data_tabulka". var_main_soubor must be read before
                // it is shown and before _main_data_tabulka loads that file, and both sums need
                // the loaded rows.
                __main_combobox14.Text = var_main_soubor;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Data_Tabulka", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin1", "main").ToLower(cul)]).Invoke();
                __main_label36.Text = var_main_value1;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin2", "main").ToLower(cul)]).Invoke();
                __main_label37.Text = var_main_value2;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_app_start"); return ""; }
        }

        private string __main_nazev_souboru()
        {
            try
            {
                // Only the first line counts; a missing or empty Nazev.csv leaves var_main_soubor
                // as "".
                string[] radky = File.Exists(Path.Combine(b4pdir, "Nazev.csv")) ? File.ReadAllLines(Path.Combine(b4pdir, "Nazev.csv"), Encoding.UTF8) : new string[0];
                var_main_soubor = (radky.Length == 0) ? "" : radky[0];
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_nazev_souboru"); return ""; }
        }

        private string __main_ulozi_nazev()
        {
            try
            {
                // Overwrites Nazev.csv in UTF-8. Add throws when "_main_c1" is already held, so
                // every write must close and remove that key, as is done two lines below.
                htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "Nazev.csv"), false, Encoding.UTF8));
                ((StreamWriter)htStreams["_main_c1"]).WriteLine(var_main_soubor);
                if (htStreams.Contains("_main_c1")) { ((IStream)htStreams["_main_c1"]).Close(); htStreams.Remove("_main_c1"); GC.Collect(); }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_ulozi_nazev"); return ""; }
        }

        private string __main_data_tabulka()
        {
            try
            {
                // The previous month's rows go first so months never mix. When var_main_soubor is
                // "", Path.Combine yields the folder itself, File.Exists is false for a folder,
                // and the table stays empty.
                __main_table2.dataTable.Clear(); __main_table2.dataTable.AcceptChanges();
                if (File.Exists(Path.Combine(b4pdir, var_main_soubor))) { __main_table2.LoadCSV(var_main_soubor, ';', false, false); }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_data_tabulka"); return ""; }
        }

        // Adds the "H:mm" values of table2's column to the hours and minutes given.
        private void Secti(string sloupec, ref string hodin, ref string minut)
        {
            for (double var_main_k = 0D; var_main_k < __main_table2.dataTable.DefaultView.Count; var_main_k = var_main_k + 1D)
            {
                // A cell without ':' leaves cas one element long, and cas[1] throws
                // IndexOutOfRangeException, which the caller reports.
                string[] cas = __main_table2.GetCell(sloupec, (int)var_main_k, true).Split(':');
                // Hours and minutes are summed separately with no carry; an empty running value
                // counts as 0.
                hodin = (((hodin == "") ? 0D : double.Parse(hodin, cul)) + double.Parse(cas[0], cul)).ToString(cul);
                minut = (((minut == "") ? 0D : double.Parse(minut, cul)) + double.Parse(cas[1], cul)).ToString(cul);
            }
        }

        private string __main_pocet_hodin1()
        {
            try
            {
                Secti("Celkem", ref var_main_value6, ref var_main_value7);
                // Minutes carry into hours: for cells 08:45 and 09:30, Secti gives 17 and 75, so
                // this is 17 + floor(75 / 60) = 18.
                var_main_value4 = (double.Parse(var_main_value6, cul) + Math.Floor(double.Parse(var_main_value7, cul) / 60D)).ToString(cul);
                // 75 % 60 = 15, padded to two digits, makes "18:15"; hours are never padded.
                var_main_value1 = var_main_value4 + ":" + (double.Parse(var_main_value7, cul) % 60D).ToString("00", cul);
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_pocet_hodin1"); return ""; }
        }

        private string __main_pocet_hodin2()
        {
            try
            {
                Secti("Přesčas", ref var_main_value4a, ref var_main_value6a);
                var_main_value8a = (double.Parse(var_main_value4a, cul) + Math.Floor(double.Parse(var_main_value6a, cul) / 60D)).ToString(cul);
                // For cells 00:45 and 01:30: 1 + floor(75 / 60) = 2 hours and 75 % 60 = 15
                // minutes, giving "2:15".
                var_main_value10a = (double.Parse(var_main_value6a, cul) % 60D).ToString("00", cul);
                var_main_value2 = var_main_value8a + ":" + var_main_value10a;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_pocet_hodin2"); return ""; }
        }

        // The column's value in table2's last row, or "" when the month has no rows.
        private string Posledni(string sloupec)
        {
            // Last row in view order; with no rows this is -1, which the check turns into "".
            int posledni = __main_table2.dataTable.DefaultView.Count - 1;
            return (posledni < 0) ? "" : __main_table2.GetCell(sloupec, posledni, true);
        }

        private string __main_nacte_nazev()
        {
            try { var_main_tnazev = Posledni("Název"); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_nacte_nazev"); return ""; }
        }

        private string __main_nacte_popis()
        {
            try { var_main_tpopis = Posledni("Popis"); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_nacte_popis"); return ""; }
        }

        private string __main_nacte_hodin()
        {
            try { var_main_hodin = Posledni("Celkem"); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_nacte_hodin"); return ""; }
        }

        private string __main_nacte_dov()
        {
            // Select reads the table rather than its DefaultView and counts rows whose Název is
            // exactly 'Dovolená'; a month holding one such row gives "1".
            try { var_main_dov = __main_table2.dataTable.Select("[Název] = 'Dovolená'").Length.ToString(cul); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_nacte_dov"); return ""; }
        }

        private string __main_click_click()
        {
            try
            {
                // Worked time: (end - start) shown in timeFormat, then the pause taken from it. An
                // end before the start gives negative ticks, and the DateTime constructor throws.
                string temp1 = this.Other.DateTimeParse(__main_button69.Text, timeFormat).ToString(cul);
                string temp2 = this.Other.DateTimeParse(__main_button41.Text, timeFormat).ToString(cul);
                // DateTimeParse gives the ticks of a time on day one, so the difference is the
                // span itself: 06:15 to 16:15 is 10 hours, shown "10:00". These tick counts stay
                // below 2^53, so passing them through double keeps them exact.
                string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) - ((temp2 == "") ? 0D : double.Parse(temp2, cul)))).ToString(timeFormat, cul);
                temp1 = this.Other.DateTimeParse(temp3, timeFormat).ToString(cul);
                temp2 = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                // The pause comes off the same way: "10:00" less "00:30" gives "09:30". A pause
                // longer than the span throws like a reversed range, and a label text that does
                // not parse as a time throws FormatException; both are reported under this
                // routine's name.
                __main_label68.Text = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) - ((temp2 == "") ? 0D : double.Parse(temp2, cul)))).ToString(timeFormat, cul);
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_click_click"); return ""; }
        }

        private string __main_menu10_click()
        {
            // close() on a CForm only hides it, so form2 keeps its controls and values for the
            // next time it is shown.
            try { __main_form2.close(); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_menu10_click"); return ""; }
        }
    }
}
