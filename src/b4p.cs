/*
 * Handlers behind one editing screen, all sharing the class's var__main_* fields and controls.
 * menu24's click loads the current row of table2 into those fields and fills the edit controls
 * from them. It splits the Od and Do times into hour and minute text boxes, sets calendar1 from
 * the Datum cell and then invokes a click handler looked up in htSubs. Most numbered buttons then
 * edit those boxes: one group writes its caption over textbox6, another over textbox8, and a third
 * adds its caption to the minutes in textbox7, or in textbox9 for button72. Every handler catches
 * any exception, passes it to ShowError with its own name and returns an empty string.
 */
namespace Dbasic
{
using System;




public partial class b4p {
/// <summary>
/// Opens form2 and prepares the edit panel from the selected table2 row. The cell reads need
/// var__main_vyber to be set first, and the fields must be filled before they are copied into
/// controls.
/// </summary>
private string __main_menu24_click()
{
try {
__main_form2.show();
__main_calendar1.Focus();
// The day picker gets its day-name string and a first-day index of 1 on every load, before the
// calendar value is set further down.
__main_calendar1.m_dayPicker.dow = "PUSCPSN";
__main_calendar1.m_dayPicker.firstDay = 1;
// The current row index is kept as text in var__main_vyber and parsed back to an int for every
// GetCell call below: row 3 becomes "3", then 3.0, then 3. The empty-string branch would select
// row 0.
var__main_vyber = __main_table2.CurrentCell.RowNumber.ToString(cul);
// Each column is read by its header name from the same row, with the same third argument of true
// for every column.
var__main_kalendar = __main_table2.GetCell("Datum", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_preklad = __main_table2.GetCell("Den", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_od1 = __main_table2.GetCell("Od", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
// The start time is split by position, which needs at least five characters: "07:30".Remove(2, 3)
// keeps "07" and "07:30".Remove(0, 3) keeps "30". A shorter value makes Remove(2, 3) throw, which
// lands in the catch below and stops the rest of the setup.
var__main_odhod = var__main_od1.Remove(2, 3);
var__main_odmin = var__main_od1.Remove(0, 3);
var__main_do1 = __main_table2.GetCell("Do", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
// The end time is split the same way; for "16:45" the hour part is "16" and the minute part "45".
var__main_dohod = var__main_do1.Remove(2, 3);
var__main_domin = var__main_do1.Remove(0, 3);
var__main_prestavka = __main_table2.GetCell("Pauza", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_zakazka = __main_table2.GetCell("Název", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_popis = __main_table2.GetCell("Popis", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_celk = __main_table2.GetCell("Celkem", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_pres = __main_table2.GetCell("Přesčas", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_diety = __main_table2.GetCell("Diety", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_priznak2 = __main_table2.GetCell("Noční", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
var__main_priznak = __main_table2.GetCell("A", (int)(var__main_vyber == "" ? 0d : double.Parse(var__main_vyber, cul)), true);
// Copies the loaded fields into the controls. The hour and minute parts go into textboxes 6 to 9,
// which the button handlers below then edit.
__main_textbox3.Text = var__main_zakazka;
__main_textbox1.Text = var__main_popis;
__main_label67.Text = var__main_prestavka;
__main_combobox13.Text = var__main_diety;
__main_button41.Text = var__main_od1;
__main_button69.Text = var__main_do1;
__main_textbox6.Text = var__main_odhod;
__main_textbox7.Text = var__main_odmin;
__main_textbox8.Text = var__main_dohod;
__main_textbox9.Text = var__main_domin;
// checkbox4 is checked only when the A cell compares equal to "ANO" via LCompareEqual. Any other
// value, including an empty cell, clears it, so nothing carries over from a previously loaded row.
if (LCompareEqual(var__main_priznak, "ANO")) {
__main_checkbox4.Checked = true;
} else {
__main_checkbox4.Checked = false;
}
// Same rule for checkbox10, using the Noční cell.
if (LCompareEqual(var__main_priznak2, "ANO")) {
__main_checkbox10.Checked = true;
} else {
__main_checkbox10.Checked = false;
}
// Shows the editing controls and enables the calendar. Each is set without a condition, so a load
// that gets this far leaves all of them shown.
__main_checkbox4.Visible = true;
__main_button100.Visible = true;
__main_calendar1.Enabled = true;
__main_button41.Visible = true;
__main_button69.Visible = true;
__main_label67.Visible = true;
__main_combobox13.Visible = true;
__main_label6.Visible = true;
__main_label7.Visible = true;
__main_label8.Visible = true;
__main_label53.Visible = true;
// dateFormat is a shared field and is overwritten here with a day/month/four-digit-year pattern
// before the Datum text is parsed. The parse result is cast to long and used as a tick count for
// the DateTime constructor.
dateFormat = "dd/MM/yyyy";
__main_calendar1.Value = new DateTime((long)Other.DateTimeParse(var__main_kalendar, dateFormat));
// var__main_volba is set before the dispatch, so it holds "volba" while the looked-up handler
// runs. That handler is found in htSubs under "_" plus the lower-cased result of
// FixRuntimeControlName for "Click_Click" on "main", cast to del0 and invoked with no arguments.
var__main_volba = "volba";
(((del0)htSubs["_" + Other.FixRuntimeControlName("Click_Click", "main").ToLower(cul)]))();
return "";
} catch (Exception e) {
// A failure in any step above, such as unusable row, time or date text, is reported here under
// this handler's name. Setup stops at the failing step, and controls changed before it keep their
// new values.
ShowError(e, "_main_menu24_click");return ""; 
}
}

/// <summary>
/// button41 shows the start time loaded by menu24; clicking it opens form7 and changes nothing else
/// here.
/// </summary>
private string __main_button41_click()
{
try {
__main_form7.show();
return "";
} catch (Exception e) {
ShowError(e, "_main_button41_click");return ""; 
}
}

/// <summary>
/// Hour button for the start time. It replaces the whole of textbox6 with this button's caption,
/// discarding whatever menu24 or an earlier click put there. Buttons 14 to 38 all follow this
/// pattern and differ only in which caption they copy.
/// </summary>
private string __main_button14_click()
{
try {
// The caption is copied as text without parsing, so the hour box takes it exactly as the button
// shows it.
__main_textbox6.Text = __main_button14.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button14_click");return ""; 
}
}

private string __main_button15_click()
{
try {
__main_textbox6.Text = __main_button15.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button15_click");return ""; 
}
}

private string __main_button16_click()
{
try {
__main_textbox6.Text = __main_button16.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button16_click");return ""; 
}
}

private string __main_button17_click()
{
try {
__main_textbox6.Text = __main_button17.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button17_click");return ""; 
}
}

private string __main_button18_click()
{
try {
__main_textbox6.Text = __main_button18.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button18_click");return ""; 
}
}

private string __main_button21_click()
{
try {
__main_textbox6.Text = __main_button21.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button21_click");return ""; 
}
}

private string __main_button22_click()
{
try {
__main_textbox6.Text = __main_button22.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button22_click");return ""; 
}
}

private string __main_button23_click()
{
try {
__main_textbox6.Text = __main_button23.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button23_click");return ""; 
}
}

private string __main_button24_click()
{
try {
__main_textbox6.Text = __main_button24.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button24_click");return ""; 
}
}

private string __main_button25_click()
{
try {
__main_textbox6.Text = __main_button25.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button25_click");return ""; 
}
}

private string __main_button27_click()
{
try {
__main_textbox6.Text = __main_button27.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button27_click");return ""; 
}
}

private string __main_button28_click()
{
try {
__main_textbox6.Text = __main_button28.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button28_click");return ""; 
}
}

private string __main_button29_click()
{
try {
__main_textbox6.Text = __main_button29.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button29_click");return ""; 
}
}

private string __main_button30_click()
{
try {
__main_textbox6.Text = __main_button30.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button30_click");return ""; 
}
}

private string __main_button31_click()
{
try {
__main_textbox6.Text = __main_button31.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button31_click");return ""; 
}
}

private string __main_button33_click()
{
try {
__main_textbox6.Text = __main_button33.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button33_click");return ""; 
}
}

private string __main_button34_click()
{
try {
__main_textbox6.Text = __main_button34.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button34_click");return ""; 
}
}

private string __main_button35_click()
{
try {
__main_textbox6.Text = __main_button35.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button35_click");return ""; 
}
}

private string __main_button36_click()
{
try {
__main_textbox6.Text = __main_button36.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button36_click");return ""; 
}
}

private string __main_button37_click()
{
try {
__main_textbox6.Text = __main_button37.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button37_click");return ""; 
}
}

/// <summary>
/// Buttons 19, 20, 26, 32 and 38 come after 37 in this file but write to textbox6 the same way.
/// </summary>
private string __main_button19_click()
{
try {
__main_textbox6.Text = __main_button19.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button19_click");return ""; 
}
}

private string __main_button20_click()
{
try {
__main_textbox6.Text = __main_button20.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button20_click");return ""; 
}
}

private string __main_button26_click()
{
try {
__main_textbox6.Text = __main_button26.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button26_click");return ""; 
}
}

private string __main_button32_click()
{
try {
__main_textbox6.Text = __main_button32.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button32_click");return ""; 
}
}

private string __main_button38_click()
{
try {
__main_textbox6.Text = __main_button38.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button38_click");return ""; 
}
}

/// <summary>
/// Hour button for the end time. It replaces textbox8, which menu24 fills from var__main_dohod,
/// with this caption. Buttons 44 to 68 all behave the same way.
/// </summary>
private string __main_button44_click()
{
try {
__main_textbox8.Text = __main_button44.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button44_click");return ""; 
}
}

private string __main_button45_click()
{
try {
__main_textbox8.Text = __main_button45.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button45_click");return ""; 
}
}

private string __main_button46_click()
{
try {
__main_textbox8.Text = __main_button46.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button46_click");return ""; 
}
}

private string __main_button47_click()
{
try {
__main_textbox8.Text = __main_button47.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button47_click");return ""; 
}
}

private string __main_button48_click()
{
try {
__main_textbox8.Text = __main_button48.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button48_click");return ""; 
}
}

private string __main_button49_click()
{
try {
__main_textbox8.Text = __main_button49.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button49_click");return ""; 
}
}

private string __main_button50_click()
{
try {
__main_textbox8.Text = __main_button50.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button50_click");return ""; 
}
}

private string __main_button51_click()
{
try {
__main_textbox8.Text = __main_button51.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button51_click");return ""; 
}
}

private string __main_button52_click()
{
try {
__main_textbox8.Text = __main_button52.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button52_click");return ""; 
}
}

private string __main_button53_click()
{
try {
__main_textbox8.Text = __main_button53.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button53_click");return ""; 
}
}

private string __main_button54_click()
{
try {
__main_textbox8.Text = __main_button54.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button54_click");return ""; 
}
}

private string __main_button55_click()
{
try {
__main_textbox8.Text = __main_button55.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button55_click");return ""; 
}
}

private string __main_button56_click()
{
try {
__main_textbox8.Text = __main_button56.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button56_click");return ""; 
}
}

private string __main_button57_click()
{
try {
__main_textbox8.Text = __main_button57.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button57_click");return ""; 
}
}

private string __main_button58_click()
{
try {
__main_textbox8.Text = __main_button58.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button58_click");return ""; 
}
}

private string __main_button59_click()
{
try {
__main_textbox8.Text = __main_button59.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button59_click");return ""; 
}
}

private string __main_button60_click()
{
try {
__main_textbox8.Text = __main_button60.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button60_click");return ""; 
}
}

private string __main_button61_click()
{
try {
__main_textbox8.Text = __main_button61.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button61_click");return ""; 
}
}

private string __main_button62_click()
{
try {
__main_textbox8.Text = __main_button62.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button62_click");return ""; 
}
}

private string __main_button63_click()
{
try {
__main_textbox8.Text = __main_button63.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button63_click");return ""; 
}
}

private string __main_button64_click()
{
try {
__main_textbox8.Text = __main_button64.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button64_click");return ""; 
}
}

private string __main_button65_click()
{
try {
__main_textbox8.Text = __main_button65.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button65_click");return ""; 
}
}

private string __main_button66_click()
{
try {
__main_textbox8.Text = __main_button66.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button66_click");return ""; 
}
}

private string __main_button67_click()
{
try {
__main_textbox8.Text = __main_button67.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button67_click");return ""; 
}
}

/// <summary>
/// Last of the end-hour group; like the others it leaves the minute box textbox9 untouched.
/// </summary>
private string __main_button68_click()
{
try {
__main_textbox8.Text = __main_button68.Text;
return "";
} catch (Exception e) {
ShowError(e, "_main_button68_click");return ""; 
}
}

/// <summary>
/// Minute button for the start time. Unlike the hour buttons, it adds to textbox7 rather than
/// replacing it when the box holds one or two characters, so repeated clicks accumulate. Buttons 86
/// to 96 and 99 use this same logic on textbox7.
/// </summary>
private string __main_button86_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button86.Text;
// The length is turned into text and compared with "1" and "2" rather than as a number. It counts
// characters, not the value, so "05" counts as length 2.
var__main_dlzka = var__main_editov.Length.ToString(cul);
// An empty box (length 0), or one with three or more characters, is replaced by the caption: ""
// becomes the caption itself, and "120" is overwritten.
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
// Both strings are parsed as doubles with the culture cul and summed, with an empty string
// counting as 0. With "15" in the box and a caption of "5" the box becomes "20"; "05" plus "10"
// gives "15", so a leading zero is not kept. Text that does not parse throws, is reported by
// ShowError, and leaves the box unchanged.
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button86_click");return ""; 
}
}

/// <summary>
/// Same add-or-replace logic as button86, using this button's caption.
/// </summary>
private string __main_button87_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button87.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button87_click");return ""; 
}
}

/// <summary>
/// Same add-or-replace logic on textbox7 with this caption.
/// </summary>
private string __main_button88_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button88.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button88_click");return ""; 
}
}

private string __main_button89_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button89.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button89_click");return ""; 
}
}

private string __main_button90_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button90.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button90_click");return ""; 
}
}

private string __main_button91_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button91.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button91_click");return ""; 
}
}

private string __main_button92_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button92.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button92_click");return ""; 
}
}

private string __main_button93_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button93.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button93_click");return ""; 
}
}

private string __main_button94_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button94.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button94_click");return ""; 
}
}

private string __main_button95_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button95.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button95_click");return ""; 
}
}

private string __main_button96_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button96.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button96_click");return ""; 
}
}

/// <summary>
/// button99 closes the textbox7 group with the same rule.
/// </summary>
private string __main_button99_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox7.Text;
var__main_novy = __main_button99.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
__main_textbox7.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox7.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button99_click");return ""; 
}
}

/// <summary>
/// Minute button for the end time. It applies the same add-or-replace rule as button86 to textbox9,
/// which menu24 fills from var__main_domin. With "30" in the box and "15" as caption the box
/// becomes "45"; an empty or three-character box simply takes the caption.
/// </summary>
private string __main_button72_click()
{
string var__main_editov = "";
string var__main_novy = "";
string var__main_dlzka = "";
try {
var__main_editov = __main_textbox9.Text;
var__main_novy = __main_button72.Text;
var__main_dlzka = var__main_editov.Length.ToString(cul);
if (LCompareEqual(var__main_dlzka, "1") || LCompareEqual(var__main_dlzka, "2")) {
// The sum is written back formatted with cul, so the box holds the numeric result rather than the
// two texts joined together.
__main_textbox9.Text = ((var__main_editov == "" ? 0d : double.Parse(var__main_editov, cul)) + (var__main_novy == "" ? 0d : double.Parse(var__main_novy, cul))).ToString(cul);
} else { __main_textbox9.Text = var__main_novy;
}
return "";
} catch (Exception e) {
ShowError(e, "_main_button72_click");return ""; 
}
}
}
}
