/*
 * Static state shared by every CRGerenciadorResumos instance: the error reporter, the resolved
 * file name, the title, the display flags, and the one reader and one writer.
 */
using CRErro80;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Runtime.CompilerServices;

namespace CRResMgr80
{
	[StandardModule]
	internal sealed class CRResumoLib
	{
		public static CRGerenciadorDeErros oErro;

		public static string gsNomeArquivo = "";

		public static string gsTitulo = "";

		public static bool gfArqAberto;

		public static short giArq;

		public const short ctInput = 0;

		public const short ctOutput = 1;

		public static bool gfMostraTitTBar;

		public static StreamWriter Writer;

		public static StreamReader Reader;
	}
}
