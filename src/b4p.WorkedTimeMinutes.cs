/*
 * Steps the time shown in label68 up or down one minute: each handler parses the label and "00:01"
 * with timeFormat, adds or subtracts them as numbers, and writes the result back as DateTime ticks
 * formatted with timeFormat. Any error goes to ShowError.
 */
using System;

namespace Dbasic
{
	public partial class b4p
	{
		private string __main_button109_click()
		{
			try
			{
				string dtStr = "";
				string t1Str = "";
				dtStr = Other.DateTimeParse(__main_label68.Text, timeFormat).ToString(cul);
				t1Str = Other.DateTimeParse("00:01", timeFormat).ToString(cul);
				// An empty string counts as 0; the summed number becomes the new DateTime's tick
				// count.
				dtStr = new DateTime((long)(((dtStr == "") ? 0D : double.Parse(dtStr, cul)) + ((t1Str == "") ? 0D : double.Parse(t1Str, cul)))).ToString(timeFormat, cul);
				__main_label68.Text = dtStr;
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_main_button109_click");
				return "";
			}
		}

		private string __main_button110_click()
		{
			try
			{
				string dtStr = "";
				string t1Str = "";
				// At zero, subtracting would give negative ticks, which the DateTime constructor
				// rejects.
				if (__main_label68.Text == "00:00")
				{
					__main_label68.Text = "00:00";
				}
				else
				{
					dtStr = Other.DateTimeParse(__main_label68.Text, timeFormat).ToString(cul);
					t1Str = Other.DateTimeParse("00:01", timeFormat).ToString(cul);
					dtStr = new DateTime((long)(((dtStr == "") ? 0D : double.Parse(dtStr, cul)) - ((t1Str == "") ? 0D : double.Parse(t1Str, cul)))).ToString(timeFormat, cul);
					__main_label68.Text = dtStr;
				}
				return "";
			}
			catch (Exception e)
			{
				ShowError(e, "_main_button110_click");
				return "";
			}
		}
	}
}
