/*
 * Read-only text window that does not wrap lines. On load it takes its title and taskbar flag from
 * the library's shared state and fills itself from the shared reader. Any failure goes to the
 * shared error handler.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using VBLibrary;

namespace CRResMgr80
{
	public class fResumo : VB6Form
	{
		private TextBox txtResumo;

		public fResumo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtResumo = new TextBox();
			this.SuspendLayout();
			this.txtResumo.Dock = DockStyle.Fill;
			this.txtResumo.Multiline = true;
			this.txtResumo.ReadOnly = true;
			this.txtResumo.ScrollBars = ScrollBars.Both;
			this.txtResumo.WordWrap = false;
			this.txtResumo.Name = "txtResumo";
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.txtResumo);
			this.Name = "fResumo";
			this.Load += new EventHandler(this.fResumo_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void fResumo_Load(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				this.Text = CRResumoLib.gsTitulo;
				this.ShowInTaskbar = CRResumoLib.gfMostraTitTBar;
				// Under Mono a new ShowInTaskbar recreates the window and raises Load again: the file is read once.
				if (this.txtResumo.TextLength == 0)
				{
					this.txtResumo.Text = CRResumoLib.Reader.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Err now reflects the exception just registered, which gives the handler its
				// number and description.
				CRResumoLib.oErro.CR_ExibeErros(Information.Err().Number, Information.Err().Description, 16, "Método: Form_Load", 0);
				ProjectData.ClearProjectError();
			}
		}
	}
}
