// Stand-in for CRErro80, the maker's error manager library (not to be had).
// It writes one line to standard error instead of showing a message box,
// so that a run with nobody at the screen does not block.
using System;

namespace CRErro80
{
	public class CRGerenciadorDeErros
	{
		public void CR_ExibeErros(int number, string description, int style, string source, int kind)
		{
			Console.Error.WriteLine("Erro " + number + ": " + description + " (" + source + ")");
		}
	}
}
