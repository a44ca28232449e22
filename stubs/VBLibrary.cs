// Stand-in for VBLibrary, the VB6 migration runtime the code was converted with (no registry serves it).
// Only the members that src/ calls.
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace VBLibrary
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class VB6ObjectAttribute : Attribute
	{
		public VB6ObjectAttribute(string progId)
		{
		}
	}

	public class VB6Form : Form
	{
		// VB6's Show; src/ only shows modeless (0) with no owner.
		public void Show(int modal, object owner)
		{
			this.Show();
		}
	}

	public static class VB6Methods
	{
		// VB6's Format; the week settings only serve date formats with week tokens, which Strings.Format does not take.
		public static string Format6(object value, string format, int firstDayOfWeek, int firstWeekOfYear)
		{
			return Strings.Format(value, format);
		}

		// VB6's Load: the form is loaded and its window created, but it is not shown.
		public static void Load6(ref VB6Form form)
		{
			IntPtr janela = form.Handle;
		}
	}
}
