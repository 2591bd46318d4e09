/*
 * Handles clicks for the main module's entry controls. Digit buttons build up textbox9, form7
 * joins four text boxes into two "hh:mm" captions, form9 chooses or creates a CSV file named from
 * combobox9, combobox10 and ".csv" and lists such names in Seznam.csv, and plus and minus buttons
 * step label67 and label68. Handlers share var_main_* fields. They run other subs by looking up a
 * del0 delegate in htSubs under "_" plus the lowercased fixed name, then invoking it. After the
 * current table changes, each handler runs Data_Tabulka, zeroes seven var_main_value accumulators,
 * then runs Pocet_Hodin1 and Pocet_Hodin2 and shows var_main_value1 and var_main_value2 on label36
 * and label37. Each handler catches any exception, passes it with its own name to ShowError, and
 * returns "".
 */
using System;
using System.IO;
using System.Text;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Adds this button's text to textbox9, or replaces textbox9 with it. If textbox9's text
        /// has length 1 or 2, both texts are parsed with cul, summed and written back. Otherwise
        /// the button text replaces textbox9. Example: after reset textbox9 is "00", so a button
        /// captioned "5" gives 0+5 = "5" and then a "3" gives "8". Once a sum reaches three
        /// characters, such as "95"+"5" = "100", the next press replaces it. Empty text has length
        /// 0 and is also replaced. Text that does not parse throws and goes to ShowError.
        /// </summary>
        private string __main_button73_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button73.Text;
                // The length is turned into a string, so the test below matches only lengths 1 and
                // 2.
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2"))
                { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else
                { __main_textbox9.Text = cislo2; }
                // The empty return is the handler's result on success and in the catch below.
                return "";
            }
            catch (Exception e)
            {
                this.ShowError(e, "_main_button73_click");
                return "";
            }
        }

        /// <summary>
        /// Same rule as button73, with button74's own text as the value added or copied into
        /// textbox9.
        /// </summary>
        private string __main_button74_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button74.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2"))
                { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else
                { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e)
            {
                this.ShowError(e, "_main_button74_click");
                return "";
            }
        }

        /// <summary>
        /// Same rule as button73, using button75's text.
        /// </summary>
        private string __main_button75_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button75.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2"))
                { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else
                { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button75_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button76's text.
        /// </summary>
        private string __main_button76_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button76.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button76_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button77's text.
        /// </summary>
        private string __main_button77_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button77.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button77_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button78's text.
        /// </summary>
        private string __main_button78_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button78.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button78_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button79's text.
        /// </summary>
        private string __main_button79_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button79.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button79_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button82's text.
        /// </summary>
        private string __main_button82_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button82.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button82_click"); return ""; }
        }
        /// <summary>
        /// Same rule as button73, using button83's text.
        /// </summary>
        private string __main_button83_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button83.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button83_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button97's text.
        /// </summary>
        private string __main_button97_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button97.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button97_click"); return ""; }
        }

        /// <summary>
        /// Same rule as button73, using button98's text.
        /// </summary>
        private string __main_button98_click()
        {
            try
            {
                string cislo1 = "";
                string cislo2 = "";
                string pocet = "";
                cislo1 = __main_textbox9.Text;
                cislo2 = __main_button98.Text;
                pocet = cislo1.Length.ToString(cul);
                if (LCompareEqual(pocet, "1") || LCompareEqual(pocet, "2")) { __main_textbox9.Text = (((cislo1 == "") ? 0D : double.Parse(cislo1, cul)) + ((cislo2 == "") ? 0D : double.Parse(cislo2, cul))).ToString(cul); }
                else { __main_textbox9.Text = cislo2; }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button98_click"); return ""; }
        }
        /// <summary>
        /// Confirms form7. It copies textboxes 6 to 9 into var_main_odhod, var_main_odmin,
        /// var_main_dohod and var_main_domin, joins them in pairs with ":", shows the results on
        /// button41 and button69, and then closes form7.
        /// </summary>
        private string __main_menu34_click()
        {
            try
            {
                var_main_odhod = __main_textbox6.Text;
                var_main_odmin = __main_textbox7.Text;
                var_main_dohod = __main_textbox8.Text;
                var_main_domin = __main_textbox9.Text;
                // Example: boxes "08", "30", "16" and "05" give "08:30" for button41 and "16:05"
                // for button69.
                var_main_cas1 = var_main_odhod + ":" + var_main_odmin;
                var_main_cas2 = var_main_dohod + ":" + var_main_domin;
                __main_button41.Text = var_main_cas1;
                __main_button69.Text = var_main_cas2;
                // Click_Click runs only when button69 ends up other than "00:00". Two "00" boxes
                // for the second time therefore skip it, and that branch only assigns
                // var_main_nic.
                if (__main_button69.Text == "00:00") { var_main_nic = "0"; }
                else { ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke(); }
                __main_form7.close();
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_menu34_click"); return ""; }
        }

        /// <summary>
        /// Closes form7 without copying any box into the shared fields or the buttons.
        /// </summary>
        private string __main_menu35_click()
        {
            try { __main_form7.close(); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_menu35_click"); return ""; }
        }

        /// <summary>
        /// Opens form7 for editing the two times.
        /// </summary>
        private string __main_button69_click()
        {
            try { __main_form7.show(); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_button69_click"); return ""; }
        }

        /// <summary>
        /// Puts the entry controls and the four shared time fields back to their zero state. It is
        /// called by name through htSubs, as in button100.
        /// </summary>
        private string __main_vynulovani_hodnot()
        {
            try
            {
                // The day picker's dow letters and firstDay are set again on every reset.
                __main_calendar1.m_dayPicker.dow = "PUSCPSN";
                __main_calendar1.m_dayPicker.firstDay = 1;
                __main_label67.Text = "00:00";
                __main_combobox13.Text = "NE";
                __main_button41.Text = "00:00"; __main_button69.Text = "00:00";
                __main_textbox6.Text = "00";
                __main_textbox7.Text = "00";
                __main_textbox8.Text = "00";
                // Each box starts as "00", a two-character text, so the first digit button press
                // on textbox9 adds to zero instead of replacing it.
                __main_textbox9.Text = "00";
                __main_checkbox10.Checked = false;
                // checkbox10 is made visible here. button100 hides it again right after calling
                // this reset, so the order of those calls matters.
                __main_checkbox10.Visible = true;
                var_main_odhod = "00";
                var_main_odmin = "00";
                var_main_dohod = "00";
                var_main_domin = "00";
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_vynulovani_hodnot"); return ""; }
        }
        /// <summary>
        /// Prepares a new entry. It runs Menu10_Click, shows form2, resets with Vynulovani_Hodnot,
        /// and reads values with Nacte_Nazev and Nacte_Popis. It then sets up the controls and
        /// finishes with Click_Click.
        /// </summary>
        private string __main_button100_click()
        {
            try
            {
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Menu10_Click", "main").ToLower(cul)]).Invoke();
                __main_form2.show();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Vynulovani_Hodnot", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Nazev", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Popis", "main").ToLower(cul)]).Invoke();
                // The text boxes are filled after the two Nacte calls, so they get whatever
                // var_main_tnazev and var_main_tpopis hold at that point.
                __main_calendar1.Enabled = false;
                __main_textbox3.Text = var_main_tnazev;
                __main_textbox1.Text = var_main_tpopis;
                // checkbox4 is hidden but left checked, so its state still counts while the user
                // cannot change it.
                __main_checkbox4.Visible = false;
                __main_checkbox4.Checked = true;
                // Hiding checkbox10 must follow the reset, which makes it visible.
                __main_checkbox10.Visible = false;
                __main_button41.Visible = true;
                __main_button69.Visible = true;
                __main_label67.Visible = true;
                __main_combobox13.Visible = true;
                __main_label6.Visible = true;
                __main_label7.Visible = true;
                __main_label8.Visible = true;
                __main_label53.Visible = true;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke();
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button100_click"); return ""; }
        }
        /// <summary>
        /// Deletes the grid's current row from table2, saves the table, and recomputes the two
        /// totals.
        /// </summary>
        private string __main_menu39_click()
        {
            try
            {
                // The grid row number indexes the DataTable's DefaultView. The deleted row is the
                // one at that position in the view's order.
                var_main_vyber = __main_table2.CurrentCell.RowNumber.ToString(cul);
                __main_table2.dataTable.DefaultView[(int)((var_main_vyber == "") ? 0D : double.Parse(var_main_vyber, cul))].Delete();
                // AcceptChanges commits the deletion, so the row is gone from the table before
                // SaveCSV writes it out.
                __main_table2.dataTable.AcceptChanges();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nazev_Souboru", "main").ToLower(cul)]).Invoke();
                // Saved with ';' as separator to the name in var_main_soubor, after Nazev_Souboru
                // has run.
                __main_table2.SaveCSV(var_main_soubor, ';', false);
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Data_Tabulka", "main").ToLower(cul)]).Invoke();
                // The seven accumulators are zeroed before Pocet_Hodin1 and Pocet_Hodin2 run. The
                // same reset comes before each such pair in this file.
                var_main_value6 = "0"; var_main_value4 = "0"; var_main_value7 = "0"; var_main_value8a = "0"; var_main_value10a = "0"; var_main_value4a = "0"; var_main_value6a = "0";
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin1", "main").ToLower(cul)]).Invoke();
                __main_label36.Text = var_main_value1;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin2", "main").ToLower(cul)]).Invoke();
                __main_label37.Text = var_main_value2;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_menu39_click"); return ""; }
        }
        /// <summary>
        /// Shows form9 and prefills combobox10 and combobox9 by splitting var_main_soubor, as left
        /// by Nazev_Souboru. This reverses the name button102 builds from the two combo boxes and
        /// ".csv".
        /// </summary>
        private string __main_menu48_click()
        {
            try
            {
                __main_form9.show();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nazev_Souboru", "main").ToLower(cul)]).Invoke();
                string pocet = "", pocet2 = "";
                // m marks the start of the last 8 characters and r the start of the last 4.
                var_main_m = var_main_soubor.Length.ToString(cul);
                var_main_m = (((var_main_m == "") ? 0D : double.Parse(var_main_m, cul)) - 8D).ToString(cul);
                var_main_r = var_main_soubor.Length.ToString(cul);
                var_main_r = (((var_main_r == "") ? 0D : double.Parse(var_main_r, cul)) - 4D).ToString(cul);
                // Example: "Xy9999.csv" has length 10. m = 2, so var_main_mesic2 = "Xy"; r = 6, so
                // var_main_rok2 = "Xy9999". A name shorter than 8 characters gives a negative
                // index, and Remove throws into ShowError.
                var_main_mesic2 = var_main_soubor.Remove((int)((var_main_m == "") ? 0D : double.Parse(var_main_m, cul)), 8);
                var_main_rok2 = var_main_soubor.Remove((int)((var_main_r == "") ? 0D : double.Parse(var_main_r, cul)), 4);
                pocet = var_main_rok2.Length.ToString(cul);
                pocet = (((pocet == "") ? 0D : double.Parse(pocet, cul)) - 4D).ToString(cul);
                // Keeps the last four characters of var_main_rok2. In the example pocet is 6 - 4 =
                // 2, and removing two leading characters leaves "9999".
                pocet2 = var_main_rok2.Remove(0, (int)((pocet == "") ? 0D : double.Parse(pocet, cul)));
                __main_combobox10.Text = pocet2;
                __main_combobox9.Text = var_main_mesic2;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_menu48_click"); return ""; }
        }
        /// <summary>
        /// Closes form9 without changing the current file or the combo boxes.
        /// </summary>
        private string __main_menu49_click()
        {
            try { __main_form9.close(); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_menu49_click"); return ""; }
        }

        /// <summary>
        /// Also closes form9 only, the same as menu49.
        /// </summary>
        private string __main_menu50_click()
        {
            try { __main_form9.close(); return ""; }
            catch (Exception e) { this.ShowError(e, "_main_menu50_click"); return ""; }
        }

        /// <summary>
        /// Reloads table4 from Seznam.csv in b4pdir, starting from an empty table.
        /// </summary>
        private string __main_form9_show()
        {
            try
            {
                __main_table4.dataTable.Clear();
                // Clear followed by AcceptChanges leaves no pending row states before the load.
                __main_table4.dataTable.AcceptChanges();
                // A Seznam.csv under 5 bytes counts as having no entries, and the table stays
                // empty. A missing file makes FileInfo.Length throw, which goes to ShowError.
                if (new FileInfo(Path.Combine(b4pdir, "Seznam.csv")).Length < 5D) { var_main_nic = "0"; }
                else { __main_table4.LoadCSV("Seznam.csv", ';', false, false); }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_form9_show"); return ""; }
        }
        /// <summary>
        /// Switches to the file chosen in combobox14. It first runs Nazev_Souboru and the four
        /// Nacte subs, then stores the new name, saves it with Ulozi_Nazev, reloads the table and
        /// recomputes both totals.
        /// </summary>
        private string __main_combobox14_selectionchanged(string var_main_index, string var_main_value)
        {
            try
            {
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nazev_Souboru", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Hodin", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Nazev", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Popis", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Dov", "main").ToLower(cul)]).Invoke();
                // Setting var_main_soubor only here means the five calls above run with the name
                // it held before the selection. Ulozi_Nazev and Data_Tabulka then see the new one.
                var_main_soubor = __main_combobox14.Text;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Ulozi_Nazev", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Data_Tabulka", "main").ToLower(cul)]).Invoke();
                var_main_value6 = "0"; var_main_value4 = "0"; var_main_value7 = "0"; var_main_value8a = "0"; var_main_value10a = "0"; var_main_value4a = "0"; var_main_value6a = "0";
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin1", "main").ToLower(cul)]).Invoke();
                __main_label36.Text = var_main_value1;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin2", "main").ToLower(cul)]).Invoke();
                __main_label37.Text = var_main_value2;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_combobox14_selectionchanged"); return ""; }
        }

        /// <summary>
        /// Creates or reuses the file named from combobox9 text, combobox10 text and ".csv". It
        /// makes that file current, appends its name to Seznam.csv, and rebuilds combobox14 from
        /// the reloaded list.
        /// </summary>
        private string __main_button102_click()
        {
            try
            {
                string pocet = "";
                var_main_mesic = __main_combobox9.Text;
                var_main_rok = __main_combobox10.Text;
                // Example: combobox9 "Xy" and combobox10 "9999" give "Xy9999.csv", which menu48
                // can split back into the same two values.
                var_main_nazev = var_main_mesic + var_main_rok + ".csv";
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nacte_Hodin", "main").ToLower(cul)]).Invoke();
                // An existing file is left alone. Otherwise a writer is opened under the key
                // _main_c2 and closed at once, with nothing written to it.
                if (File.Exists(Path.Combine(b4pdir, var_main_nazev))) { var_main_nic = "0"; }
                else { htStreams.Add("_main_c2", new CStreamWriter(Path.Combine(b4pdir, var_main_nazev), false, Encoding.UTF8)); }
                // The Contains check runs the close only when the writer was opened. Removing the
                // key matters because Hashtable.Add throws on a key that is already present.
                if (htStreams.Contains("_main_c2")) { ((IStream)htStreams["_main_c2"]).Close(); htStreams.Remove("_main_c2"); GC.Collect(); }
                var_main_soubor = var_main_nazev;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Ulozi_Nazev", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Nazev_Souboru", "main").ToLower(cul)]).Invoke();
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Data_Tabulka", "main").ToLower(cul)]).Invoke();
                // The name is appended as a line to Seznam.csv even when the file already existed,
                // so the list can repeat a name.
                htStreams.Add("_main_c3", new CStreamWriter(Path.Combine(b4pdir, "Seznam.csv"), true, Encoding.UTF8));
                ((StreamWriter)htStreams["_main_c3"]).WriteLine(var_main_nazev);
                // The writer is closed before table4 reloads Seznam.csv below, so the reload
                // includes the line just written.
                if (htStreams.Contains("_main_c3")) { ((IStream)htStreams["_main_c3"]).Close(); htStreams.Remove("_main_c3"); GC.Collect(); }
                __main_form9.close();
                __main_table4.dataTable.Clear(); __main_table4.dataTable.AcceptChanges();
                // Same reload rule as form9_show: under 5 bytes the table stays empty.
                if (new FileInfo(Path.Combine(b4pdir, "Seznam.csv")).Length < 5D) { var_main_nic = "0"; }
                else { __main_table4.LoadCSV("Seznam.csv", ';', false, false); }
                __main_combobox14.Items.Clear();
                // r is the last row index. With three rows it is 2 and the loop reads rows 0, 1
                // and 2. An empty table gives -1, the loop body never runs, and combobox14 stays
                // empty.
                var_main_r = (__main_table4.dataTable.DefaultView.Count - 1D).ToString(cul);
                pocet = "0";
                double posledni = (var_main_r == "") ? 0D : double.Parse(var_main_r, cul);
                for (double var_main_k = (pocet == "") ? 0D : double.Parse(pocet, cul); var_main_k <= posledni; var_main_k = var_main_k + 1D)
                {
                    // pocet mirrors var_main_k as a string and supplies the row index. It is
                    // advanced at the end of each pass.
                    var_main_seznam = __main_table4.GetCell("Seznam", (int)((pocet == "") ? 0D : double.Parse(pocet, cul)), true);
                    __main_combobox14.Items.Add(var_main_seznam);
                    pocet = (var_main_k + 1D).ToString(cul);
                }
                // Totals are recomputed for the new current file in the same order as in menu39.
                var_main_value6 = "0"; var_main_value4 = "0"; var_main_value7 = "0"; var_main_value8a = "0"; var_main_value10a = "0"; var_main_value4a = "0"; var_main_value6a = "0";
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin1", "main").ToLower(cul)]).Invoke();
                __main_label36.Text = var_main_value1;
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Pocet_Hodin2", "main").ToLower(cul)]).Invoke();
                __main_label37.Text = var_main_value2;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button102_click"); return ""; }
        }

        /// <summary>
        /// Steps label67 up by the parsed "01:00" value, only when button69 is not "00:00", and
        /// then runs Click_Click.
        /// </summary>
        private string __main_button103_click()
        {
            try
            {
                if (!(__main_button69.Text == "00:00"))
                {
                    string temp1 = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                    string temp2 = this.Other.DateTimeParse("01:00", timeFormat).ToString(cul);
                    // Both parsed values pass through strings with cul and back to doubles. Their
                    // sum is used as the tick count of a new DateTime, which is formatted with
                    // timeFormat for the label.
                    string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) + ((temp2 == "") ? 0D : double.Parse(temp2, cul)))).ToString(timeFormat, cul);
                    __main_label67.Text = temp3;
                    ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke();
                }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button103_click"); return ""; }
        }

        /// <summary>
        /// Steps label67 down by the parsed "01:00" value. Click_Click runs in every case here,
        /// unlike button103, which needs button69 to differ from "00:00".
        /// </summary>
        private string __main_button105_click()
        {
            try
            {
                string pok = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                // If the current value is below the "01:00" value, the label becomes "00:00"
                // instead. Subtracting would give a negative tick count, and new DateTime throws
                // on that.
                if (((pok == "") ? 0D : double.Parse(pok, cul)) < this.Other.DateTimeParse("01:00", timeFormat))
                { __main_label67.Text = "00:00"; }
                else if (__main_label67.Text == "00:00")
                { __main_label67.Text = "00:00"; }
                else
                {
                    string temp1 = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                    string temp2a = this.Other.DateTimeParse("01:00", timeFormat).ToString(cul);
                    // Same tick arithmetic as button103, with subtraction.
                    string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) - ((temp2a == "") ? 0D : double.Parse(temp2a, cul)))).ToString(timeFormat, cul);
                    __main_label67.Text = temp3;
                }
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke();
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button105_click"); return ""; }
        }

        /// <summary>
        /// Steps label67 up by the parsed "00:01" value under the same button69 condition as
        /// button103.
        /// </summary>
        private string __main_button104_click()
        {
            try
            {
                if (!(__main_button69.Text == "00:00"))
                {
                    string temp1 = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                    string temp2 = this.Other.DateTimeParse("00:01", timeFormat).ToString(cul);
                    string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) + ((temp2 == "") ? 0D : double.Parse(temp2, cul)))).ToString(timeFormat, cul);
                    __main_label67.Text = temp3;
                    ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke();
                }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button104_click"); return ""; }
        }
        /// <summary>
        /// Steps label67 down by the parsed "00:01" value. Its only floor is the "00:00" text
        /// check, with no comparison against the step as in button105.
        /// </summary>
        private string __main_button106_click()
        {
            try
            {
                if (__main_label67.Text == "00:00")
                { __main_label67.Text = "00:00"; }
                else
                {
                    string temp1 = this.Other.DateTimeParse(__main_label67.Text, timeFormat).ToString(cul);
                    string temp2a = this.Other.DateTimeParse("00:01", timeFormat).ToString(cul);
                    // A value below the step amount would give negative ticks, and new DateTime
                    // would throw into ShowError.
                    string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) - ((temp2a == "") ? 0D : double.Parse(temp2a, cul)))).ToString(timeFormat, cul);
                    __main_label67.Text = temp3;
                }
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]).Invoke();
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button106_click"); return ""; }
        }

        /// <summary>
        /// Steps label68 up by the parsed "01:00" value. Unlike the label67 handlers, it has no
        /// button69 guard and no Click_Click call.
        /// </summary>
        private string __main_button107_click()
        {
            try
            {
                string temp1 = this.Other.DateTimeParse(__main_label68.Text, timeFormat).ToString(cul);
                string temp2 = this.Other.DateTimeParse("01:00", timeFormat).ToString(cul);
                string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) + ((temp2 == "") ? 0D : double.Parse(temp2, cul)))).ToString(timeFormat, cul);
                __main_label68.Text = temp3;
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button107_click"); return ""; }
        }

        /// <summary>
        /// Steps label68 down by the parsed "01:00" value, with the same floor at "00:00" as
        /// button105, and does not run Click_Click.
        /// </summary>
        private string __main_button108_click()
        {
            try
            {
                string pok = this.Other.DateTimeParse(__main_label68.Text, timeFormat).ToString(cul);
                // Values below "01:00" become "00:00" rather than a negative tick count.
                if (((pok == "") ? 0D : double.Parse(pok, cul)) < this.Other.DateTimeParse("01:00", timeFormat))
                { __main_label68.Text = "00:00"; }
                else if (__main_label68.Text == "00:00")
                { __main_label68.Text = "00:00"; }
                else
                {
                    string temp1 = this.Other.DateTimeParse(__main_label68.Text, timeFormat).ToString(cul);
                    string temp2a = this.Other.DateTimeParse("01:00", timeFormat).ToString(cul);
                    string temp3 = new DateTime((long)(((temp1 == "") ? 0D : double.Parse(temp1, cul)) - ((temp2a == "") ? 0D : double.Parse(temp2a, cul)))).ToString(timeFormat, cul);
                    __main_label68.Text = temp3;
                }
                return "";
            }
            catch (Exception e) { this.ShowError(e, "_main_button108_click"); return ""; }
        }
    }
}
