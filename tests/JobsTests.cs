/*
 * Drives the b4p program under xUnit from a fresh temporary folder that holds two month files, the
 * month list and the current-month name, then checks what its routines put into controls and
 * files. Controls are reached through their internal fields; key clicks go through the protected
 * OnClick so keys on hidden windows still fire, and menu items use PerformClick. Errors collects
 * message box captions, which ShowError sets to the failing routine's name. xUnit runs the tests
 * of one class one at a time, which matters because each test changes the process-wide working
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbasic;
using Xunit;

public class JobsTests
{
    /// <summary>
    /// Celkem values 08:45 and 09:30 sum to 18:15 and Přesčas values 00:45 and 01:30 to 2:15.
    /// </summary>
    const string Prosinec = "01/12/2026;Út;07:00;16:15;00:30;Stavba;Omítky;08:45;00:45;NE;NE;ANO\n"
        + "02/12/2026;St;06:15;16:15;00:30;Sklad;Zdivo;09:30;01:30;ANO;ANO;ANO\n";

    // The program started on its own files in a fresh folder.
    static b4p Start(bool seznam = true)
    {
        // A new folder per test keeps files written by one test out of the next.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        if (seznam) File.WriteAllText(Path.Combine(dir, "Seznam.csv"), "Listopad2026.csv\nProsinec2026.csv\n");
        File.WriteAllText(Path.Combine(dir, "Nazev.csv"), "Prosinec2026.csv\n");
        File.WriteAllText(Path.Combine(dir, "Prosinec2026.csv"), Prosinec);
        File.WriteAllText(Path.Combine(dir, "Listopad2026.csv"), "03/11/2026;Po;07:00;15:00;00:30;Dovolená;;07:30;00:00;NE;NE;ANO\n");
        Directory.SetCurrentDirectory(dir);
        b4p p = new b4p();
        // The constructor sets b4pdir to the assembly folder; the File.Exists checks use it, so it
        // must point here before startup runs.
        p.b4pdir = dir;
        p.__main_form1.Show();
        Application.DoEvents();
        ((b4p.del0)p.htSubs["_main_app_start"]).Invoke();
        return p;
    }

    static void Click(Control c)
    {
        // Button.PerformClick does nothing for a control that cannot be selected, such as a key on
        // a hidden window, while OnClick raises Click regardless.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }

    // Runs the action and returns the captions of the message boxes it opened, closing each.
    static List<string> Errors(Action action)
    {
        List<string> captions = new List<string>();
        // The timer ticks on this thread while a message box's modal loop pumps messages; each
        // tick records one modal form's caption and closes it, and disposal stops the timer.
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal) { captions.Add(f.Text); f.Close(); break; }
                }
            };
            timer.Start();
            action();
        }
        return captions;
    }

    [Fact]
    public void Keypad_sets_hours_and_adds_minutes()
    {
        b4p p = Start();
        // Button17 is the start's hour key "03", button48 the end's "04", button96 the start's
        // "15", button72 and button98 the end's "1" and "30". Hours are expected to replace the
        // text and minutes to add: 15 + 15 = 30 and 1 + 30 = 31.
        Click(p.__main_button17);
        Click(p.__main_button48);
        Click(p.__main_button96);
        Click(p.__main_button96);
        Click(p.__main_button72);
        Click(p.__main_button98);
        Assert.Equal(new[] { "03", "30", "04", "31" }, new[] { p.__main_textbox6.Text, p.__main_textbox7.Text, p.__main_textbox8.Text, p.__main_textbox9.Text });
    }

    [Fact]
    public void Minute_button_on_letters_reports_its_sub()
    {
        b4p p = Start();
        p.__main_textbox7.Text = "ab";
        // Button86 is the start's "1" key; "ab" cannot be parsed, so the error is captioned with
        // that key's routine and the text keeps its value.
        Assert.Equal(new[] { "_main_button86_click" }, Errors(() => Click(p.__main_button86)));
        Assert.Equal("ab", p.__main_textbox7.Text);
    }

    [Fact]
    public void Start_shows_current_month_and_totals()
    {
        b4p p = Start();
        Assert.Equal(2, p.__main_table2.dataTable.Rows.Count);
        Assert.Equal(new object[] { "Listopad2026.csv", "Prosinec2026.csv" }, p.__main_combobox14.Items.Cast<object>());
        Assert.Equal("Prosinec2026.csv", p.__main_combobox14.Text);
        Assert.Equal("18:15", p.__main_label36.Text);
        Assert.Equal("2:15", p.__main_label37.Text);
    }

    [Fact]
    public void Switching_month_reloads_table_and_totals()
    {
        b4p p = Start();
        p.__main_combobox14.SelectedIndex = 0;
        // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the protected
        // raiser is called as a user's choice would.
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p.__main_combobox14, new object[] { EventArgs.Empty });
        Assert.Equal("Dovolená", p.__main_table2.GetCell("Název", 0, true));
        Assert.Equal(1, p.__main_table2.dataTable.Rows.Count);
        // The one November row gives Celkem 07:30 and Přesčas 00:00, hence "7:30" and "0:00".
        Assert.Equal("7:30", p.__main_label36.Text);
        Assert.Equal("0:00", p.__main_label37.Text);
        Assert.Equal("Listopad2026.csv", File.ReadAllLines("Nazev.csv")[0]);
    }

    [Fact]
    public void New_month_becomes_current_and_listed()
    {
        b4p p = Start();
        // Showing form9 runs _main_form9_show through its VisibleChanged hook.
        p.__main_menu48.PerformClick();
        Assert.Equal("Prosinec", p.__main_combobox9.Text);
        Assert.Equal("2026", p.__main_combobox10.Text);
        Assert.Equal(2, p.__main_table4.dataTable.Rows.Count);
        p.__main_combobox9.Text = "Leden";
        p.__main_combobox10.Text = "2027";
        Click(p.__main_button102);
        Assert.True(File.Exists("Leden2027.csv"));
        // The new name joins month and year, and it is appended after the existing names.
        Assert.Equal(new[] { "Listopad2026.csv", "Prosinec2026.csv", "Leden2027.csv" }, File.ReadAllLines("Seznam.csv"));
        Assert.Equal("Leden2027.csv", File.ReadAllLines("Nazev.csv")[0]);
        Assert.Equal(0, p.__main_table2.dataTable.Rows.Count);
        // With no rows, Secti adds nothing, so 0 + floor(0 / 60) and 0 % 60 give "0:00".
        Assert.Equal("0:00", p.__main_label36.Text);
        Assert.Equal("0:00", p.__main_label37.Text);
        Assert.Equal(3, p.__main_combobox14.Items.Count);
        Assert.False(p.__main_form9.Visible);
    }

    [Fact]
    public void Month_list_without_names_or_file()
    {
        b4p p = Start(seznam: false);
        // Without Seznam.csv, showing form9 reports an error under "_main_form9_show".
        Assert.Contains("_main_form9_show", Errors(() => p.__main_menu48.PerformClick()));
        // Hiding form9 lets the next PerformClick change its visibility again, so the show routine
        // runs a second time.
        p.__main_form9.close();
        File.WriteAllText("Seznam.csv", "a;\n");
        // table4 has one column, so LoadCSV keeps only "a" from "a;".
        p.__main_table4.LoadCSV("Seznam.csv", ';', false, false);
        p.__main_menu48.PerformClick();
        Assert.Equal(0, p.__main_table4.dataTable.Rows.Count);
    }

    [Fact]
    public void Delete_rewrites_month_and_recounts()
    {
        b4p p = Start();
        // DataGridCell takes row then column; row 0 is the first December line.
        p.__main_table2.CurrentCell = new DataGridCell(0, 0);
        p.__main_menu39.PerformClick();
        Assert.Equal(new[] { Prosinec.Split('\n')[1] }, File.ReadAllLines("Prosinec2026.csv"));
        // Only the second row is left: Celkem 09:30 and Přesčas 01:30.
        Assert.Equal("9:30", p.__main_label36.Text);
        Assert.Equal("1:30", p.__main_label37.Text);
    }

    [Fact]
    public void Edit_loads_selected_row()
    {
        b4p p = Start();
        p.__main_table2.CurrentCell = new DataGridCell(1, 0);
        p.__main_menu24.PerformClick();
        // label68 holds 16:15 − 06:15 − 00:30 = 09:30, and Diety "ANO" fills combobox13.
        Assert.Equal(new[] { "Sklad", "Zdivo", "06:15", "16:15", "00:30", "ANO", "09:30" }, new[] { p.__main_textbox3.Text, p.__main_textbox1.Text,
            p.__main_button41.Text, p.__main_button69.Text, p.__main_label67.Text, p.__main_combobox13.Text, p.__main_label68.Text });
        Assert.True(p.__main_checkbox4.Checked && p.__main_checkbox10.Checked && p.__main_checkbox4.Visible);
        // "02/12/2026" is read day first, as dateFormat gives.
        Assert.Equal(new DateTime(2026, 12, 2), p.__main_calendar1.Value);
        Assert.Equal(new[] { "06", "15", "16", "15" }, new[] { p.__main_textbox6.Text, p.__main_textbox7.Text, p.__main_textbox8.Text, p.__main_textbox9.Text });
    }

    [Fact]
    public void New_entry_opens_cleared_form()
    {
        b4p p = Start();
        Click(p.__main_button100);
        Assert.True(p.__main_form2.Visible);
        // Times are cleared to "00:00" and Diety to "NE", while the name and description repeat
        // the last row's Sklad and Zdivo.
        Assert.Equal(new[] { "00:00", "00:00", "00:00", "NE", "Sklad", "Zdivo", "00:00" }, new[] { p.__main_button41.Text, p.__main_button69.Text,
            p.__main_label67.Text, p.__main_combobox13.Text, p.__main_textbox3.Text, p.__main_textbox1.Text, p.__main_label68.Text });
        Assert.True(p.__main_checkbox4.Checked);
        Assert.False(p.__main_checkbox4.Visible || p.__main_calendar1.Enabled);
    }

    [Fact]
    public void Keypad_writes_times_and_recalculates()
    {
        b4p p = Start();
        Click(p.__main_button100);
        Click(p.__main_button41);
        Assert.True(p.__main_form7.Visible);
        // Button21 is the start's "07", button90 its "5", button60 the end's "16" and button98 its
        // "30".
        Click(p.__main_button21);
        Click(p.__main_button90);
        Click(p.__main_button60);
        Click(p.__main_button98);
        p.__main_menu34.PerformClick();
        // The minutes stay unpadded as "07:5", which the one-digit format accepts; 16:30 − 07:05 =
        // 9:25.
        Assert.Equal(new[] { "07:5", "16:30", "09:25" }, new[] { p.__main_button41.Text, p.__main_button69.Text, p.__main_label68.Text });
        Assert.False(p.__main_form7.Visible);
        p.__main_textbox8.Text = "00";
        p.__main_textbox9.Text = "00";
        p.__main_menu34.PerformClick();
        // With the end set to 00:00, label68 keeps the earlier 09:25.
        Assert.Equal(new[] { "00:00", "09:25" }, new[] { p.__main_button69.Text, p.__main_label68.Text });
    }

    [Fact]
    public void Pause_steps_and_recalculates()
    {
        b4p p = Start();
        Click(p.__main_button100);
        Click(p.__main_button103);
        Click(p.__main_button104);
        // With start and end both 00:00, neither "+h" nor "+m" moves the pause.
        Assert.Equal("00:00", p.__main_label67.Text);
        p.__main_button41.Text = "08:00";
        p.__main_button69.Text = "16:00";
        Click(p.__main_button103);
        // Over 08:00–16:00, one hour of pause leaves 07:00 worked.
        Assert.Equal(new[] { "01:00", "07:00" }, new[] { p.__main_label67.Text, p.__main_label68.Text });
        Click(p.__main_button104);
        Assert.Equal(new[] { "01:01", "06:59" }, new[] { p.__main_label67.Text, p.__main_label68.Text });
        Click(p.__main_button105);
        Click(p.__main_button105);
        // Two hour steps down from 01:01 stop at 00:00 instead of going negative.
        Assert.Equal(new[] { "00:00", "08:00" }, new[] { p.__main_label67.Text, p.__main_label68.Text });
        Click(p.__main_button104);
        Click(p.__main_button106);
        Click(p.__main_button106);
        // A minute added, then two taken off, also stops at 00:00.
        Assert.Equal(new[] { "00:00", "08:00" }, new[] { p.__main_label67.Text, p.__main_label68.Text });
    }

    [Fact]
    public void Worked_time_steps_by_hand()
    {
        b4p p = Start();
        Click(p.__main_button100);
        Click(p.__main_button107);
        Click(p.__main_button109);
        // Keys 107 and 109 step the worked time up by an hour and a minute, 108 and 110 down.
        Assert.Equal("01:01", p.__main_label68.Text);
        Click(p.__main_button108);
        Assert.Equal("00:01", p.__main_label68.Text);
        Click(p.__main_button110);
        Click(p.__main_button110);
        // Two minute steps down from 00:01 stop at 00:00.
        Assert.Equal("00:00", p.__main_label68.Text);
    }

    [Fact]
    public void End_before_start_reports_worked_time_sub()
    {
        b4p p = Start();
        Click(p.__main_button100);
        p.__main_textbox6.Text = "16";
        p.__main_textbox8.Text = "08";
        // Start hour 16 and end hour 08 give negative ticks, so the DateTime constructor throws
        // inside _main_click_click.
        Assert.Equal(new[] { "_main_click_click" }, Errors(() => p.__main_menu34.PerformClick()));
        // The worked time keeps its cleared value because the routine stopped before writing
        // label68.
        Assert.Equal("00:00", p.__main_label68.Text);
    }
}
