/*
 * Opens a summary text file and shows it in the fResumo form. Write-only properties store the file
 * name, folder, station number, naming format and title-bar option. fAbreArquivo turns them into a
 * path, closes any earlier stream and opens one reader or writer. CR_ExibeResumo calls it in input
 * mode and then shows the form. Both use the static fields of CRResumoLib, so the properties must
 * be set before CR_ExibeResumo, and every instance shares a single pair of streams.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using VBLibrary;

namespace CRResMgr80
{
	[ProgId("CRResMgr80.CRGerenciadorResumos")]
	[VB6ObjectAttribute("CRResMgr80.CRGerenciadorResumos")]
	public partial class CRGerenciadorResumos : IDisposable
	{
		public delegate void ExecuteInForegroundDelegate(bool pExibe);


		private string mDirTemp = "";

		private string mNomeArq = "";

		private short mNroEstacao;

		private bool mMostraTitTBar;

		private crEnumRESNomeArquivo mFormato;

		public string CR_DirTemp
		{
			
			set
			{
				this.mDirTemp = value;
			}
		}

		public string CR_Titulo
		{
			
			set
			{
				CRResumoLib.gsTitulo = value;
			}
		}

		public bool CR_MostraTitTBar
		{
			
			set
			{
				this.mMostraTitTBar = value;
			}
		}

		public short CR_NroEstacao
		{
			set
			{
				this.mNroEstacao = value;
			}
		}

		public string CR_NomeArquivo
		{
			set
			{
				this.mNomeArq = value;
			}
		}

		public crEnumRESNomeArquivo CR_Formato
		{
			set
			{
				this.mFormato = value;
			}
		}

		/// <summary>
		/// Returns true only when a stream was opened. Every failure is reported through
		/// CRResumoLib.oErro and returns false: an empty file name, an empty folder, station 0 in
		/// dynamic mode, or an exception while opening.
		/// </summary>
		private bool fAbreArquivo(short pModo)
		{
			bool result = false;
			ProjectData.ClearProjectError();
			try
			{
				if (Operators.CompareString(this.mNomeArq, "", false) == 0)
				{
					CRResumoLib.oErro.CR_ExibeErros(668, "", 16, "Método: fAbreArquivo", 1);
				}
				else
				{
					bool lNomeOk = true;
					if (this.mFormato == crEnumRESNomeArquivo.crRESNomeDinamico)
					{
						if (Operators.CompareString(this.mDirTemp, "", false) == 0)
						{
							CRResumoLib.oErro.CR_ExibeErros(1036, "", 16, "Método: fAbreArquivo", 1);
							lNomeOk = false;
						}
						else
						{
							// A folder such as "C:\Tmp" becomes "C:\Tmp\" so the name is not glued
							// to it. The field itself is changed, so the backslash stays for later
							// calls.
							if (Operators.CompareString(Strings.Right(this.mDirTemp, 1), "\\", false) != 0)
							{
								this.mDirTemp = this.mDirTemp + "\\";
							}
							if (this.mNroEstacao == 0)
							{
								CRResumoLib.oErro.CR_ExibeErros(1038, "", 16, "Método: fAbreArquivo", 1);
								lNomeOk = false;
							}
							else
							{
								CRResumoLib.gsNomeArquivo = string.Concat(new string[]
								{
									this.mDirTemp,
									this.mNomeArq,
									VB6Methods.Format6(this.mNroEstacao, "000#", 0, 0),
									".TXT"
								});
							}
						}
					}
					else
					{
						// In every format other than dynamic, the name is used exactly as given,
						// as a full or relative path.
						CRResumoLib.gsNomeArquivo = this.mNomeArq;
					}
					if (lNomeOk)
					{
						// Both shared streams are closed before a new one opens, whatever pModo
						// is. The closed objects stay referenced until they are replaced.
						if (!Information.IsNothing(CRResumoLib.Reader))
						{
							CRResumoLib.Reader.Close();
						}
						if (!Information.IsNothing(CRResumoLib.Writer))
						{
							CRResumoLib.Writer.Close();
						}
						// Only ctInput opens a reader, which detects its encoding from a
						// byte-order mark. Any other value opens a writer, which creates or
						// overwrites the file.
						if (pModo == CRResumoLib.ctInput)
						{
							CRResumoLib.Reader = new StreamReader(CRResumoLib.gsNomeArquivo, true);
						}
						else
						{
							CRResumoLib.Writer = new StreamWriter(CRResumoLib.gsNomeArquivo);
						}
						CRResumoLib.gfArqAberto = true;
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors such as a missing file or an invalid path are reported with the VB Err
				// number and description, and the method returns false.
				ProjectData.SetProjectError(ex);
				CRResumoLib.oErro.CR_ExibeErros(Information.Err().Number, Information.Err().Description, 16, "Método: fAbreArquivo", 0);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Invoke runs ExecuteInForeground synchronously on the calling thread. The one-second
		/// sleep comes after it returns.
		/// </summary>
		private void PainelExibeMsgVerCustom(bool pExibe)
		{
			new ExecuteInForegroundDelegate(this.ExecuteInForeground).Invoke(pExibe);
			Thread.Sleep(1000);
		}

		/// <summary>
		/// Does not open any file but still sets gfArqAberto to true. DoEvents lets the new form
		/// process its pending messages before Refresh repaints it.
		/// </summary>
		public void ExecuteInForeground(bool pExibe)
		{
			ProjectData.ClearProjectError();
			try
			{
				VB6Form lFormResumo = CRResMgr80.My.MyProject.Forms.fResumo;
				CRResumoLib.gfArqAberto = true;
				CRResumoLib.gfMostraTitTBar = this.mMostraTitTBar;
				if (pExibe)
				{
					VB6Methods.Load6(ref lFormResumo);
					lFormResumo.Show(0, null);
					Application.DoEvents();
					CRResMgr80.My.MyProject.Forms.fResumo.Refresh();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CRResumoLib.oErro.CR_ExibeErros(Information.Err().Number, Information.Err().Description, 16, "Método: CR_ExibeResumo", 0);
				ProjectData.ClearProjectError();
			}
		}

		public void CR_ExibeResumo(bool pExibe = true)
		{
			ProjectData.ClearProjectError();
			try
			{
				if (this.fAbreArquivo(CRResumoLib.ctInput))
				{
					// The flags are copied only after the file opens. With pExibe false the file
					// opens but the form is not shown.
					CRResumoLib.gfArqAberto = true;
					CRResumoLib.gfMostraTitTBar = this.mMostraTitTBar;
					if (pExibe)
					{
						CRResMgr80.My.MyProject.Forms.fResumo.Show(0, null);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CRResumoLib.oErro.CR_ExibeErros(Information.Err().Number, Information.Err().Description, 16, "Método: CR_ExibeResumo", 0);
				ProjectData.ClearProjectError();
			}
		}

		public CRGerenciadorResumos()
		{
			this.Class_Initialize_VB6();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Class_Terminate_VB6 runs whatever value disposing has.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			this.Class_Terminate_VB6();
		}
	}
}
