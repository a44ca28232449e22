/*
 * Command-line viewer for a summary file. Three arguments select station-based naming; otherwise
 * the single argument is the file. The manager opens the window, and a message loop then runs on
 * it until it closes.
 */
using CRResMgr80;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Exemplo
{
	// Does a caller's part: Exemplo ARQUIVO, or Exemplo PASTA PREFIXO ESTACAO.
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			using (CRGerenciadorResumos gerenciador = new CRGerenciadorResumos())
			{
				if (args.Length == 3)
				{
					gerenciador.CR_Formato = crEnumRESNomeArquivo.crRESNomeDinamico;
					gerenciador.CR_DirTemp = args[0];
					gerenciador.CR_NomeArquivo = args[1];
					gerenciador.CR_NroEstacao = short.Parse(args[2]);
				}
				else
				{
					// With no arguments the name is empty, which the manager reports as an error
					// and opens no window.
					gerenciador.CR_NomeArquivo = args.Length == 1 ? args[0] : "";
				}
				gerenciador.CR_Titulo = "Resumo";
				gerenciador.CR_MostraTitTBar = true;
				gerenciador.CR_ExibeResumo();
				fResumo janela = Application.OpenForms.OfType<fResumo>().SingleOrDefault();
				if (janela != null)
				{
					Application.Run(janela);
				}
			}
		}
	}
}
