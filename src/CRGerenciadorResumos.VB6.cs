/*
 * Set-up and teardown for the manager: one installs the shared error handler, the other closes any
 * open reader or writer and clears the open-file flag.
 */
using CRErro80;
using Microsoft.VisualBasic;

namespace CRResMgr80
{
	public partial class CRGerenciadorResumos
	{
		private void Class_Initialize_VB6()
		{
			CRResumoLib.oErro = new CRGerenciadorDeErros();
		}

		private void Class_Terminate_VB6()
		{
			if (!Information.IsNothing(CRResumoLib.Reader))
			{
				CRResumoLib.Reader.Close();
				CRResumoLib.Reader = null;
			}
			if (!Information.IsNothing(CRResumoLib.Writer))
			{
				CRResumoLib.Writer.Close();
				CRResumoLib.Writer = null;
			}
			CRResumoLib.gfArqAberto = false;
		}
	}
}
