/*
 * Drives the manager end to end against real temporary files. Each test writes a file, sets the
 * manager's properties and calls CR_ExibeResumo. It then checks the open fResumo window, or the
 * error text captured from Console.Error. Each instance gets a fresh folder and error capture.
 * Dispose restores stderr, closes leftover windows and deletes the folder.
 */
using CRResMgr80;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CRResMgr80.Tests
{
	// The library keeps its state in statics: the tests of this one class run one at a time.
	public class CRGerenciadorResumosTests : IDisposable
	{
		/// <summary>
		/// A GUID per instance keeps the folders of successive tests apart.
		/// </summary>
		private readonly string mDir = Path.Combine(Path.GetTempPath(), "crresmgr80-" + Guid.NewGuid().ToString("N"));

		private readonly StringWriter mErros = new StringWriter();

		private readonly TextWriter mErroOriginal = Console.Error;

		public CRGerenciadorResumosTests()
		{
			Directory.CreateDirectory(this.mDir);
			// Errors are read back from this writer, so the manager's error messages must reach
			// Console.Error to be seen.
			Console.SetError(this.mErros);
		}

		public void Dispose()
		{
			Console.SetError(this.mErroOriginal);
			// Paints still queued for a disposed window would make Mono end the next test's windows.
			Application.DoEvents();
			// ToList copies the forms first, since closing a form removes it from OpenForms during
			// the enumeration.
			foreach (fResumo form in Application.OpenForms.OfType<fResumo>().ToList())
			{
				form.Close();
			}
			Directory.Delete(this.mDir, true);
		}

		private string Escreve(string nome, string texto)
		{
			string arquivo = Path.Combine(this.mDir, nome);
			File.WriteAllText(arquivo, texto);
			return arquivo;
		}

		private static fResumo Janela()
		{
			// Null when no summary window is open; the tests rely on at most one being open.
			return Application.OpenForms.OfType<fResumo>().SingleOrDefault();
		}

		private static string TextoDaJanela()
		{
			return Janela().Controls.OfType<TextBox>().Single().Text;
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void NomeFixo_ExibeTodasAsLinhasComTituloETaskbar(bool mostraTitTBar)
		{
			string arquivo = this.Escreve("resumo.txt", "linha 1\r\nlinha 2\r\nlinha 3");
			using (CRGerenciadorResumos gerenciador = new CRGerenciadorResumos())
			{
				gerenciador.CR_NomeArquivo = arquivo;
				gerenciador.CR_Titulo = "Resumo do dia";
				gerenciador.CR_MostraTitTBar = mostraTitTBar;
				gerenciador.CR_ExibeResumo();
				Assert.Equal("Resumo do dia", Janela().Text);
				Assert.Equal(mostraTitTBar, Janela().ShowInTaskbar);
				Assert.Equal("linha 1\r\nlinha 2\r\nlinha 3", TextoDaJanela());
			}
			Assert.DoesNotContain("Erro ", this.mErros.ToString());
		}

		[Fact]
		public void NomeDinamico_ExibeArquivoDaEstacaoNaPasta()
		{
			// Prefix RES with station 7 must resolve to this name in the folder.
			this.Escreve("RES0007.TXT", "resumo da estacao 7");
			using (CRGerenciadorResumos gerenciador = new CRGerenciadorResumos())
			{
				gerenciador.CR_Formato = crEnumRESNomeArquivo.crRESNomeDinamico;
				gerenciador.CR_DirTemp = this.mDir;
				gerenciador.CR_NomeArquivo = "RES";
				gerenciador.CR_NroEstacao = 7;
				gerenciador.CR_ExibeResumo();
				Assert.Equal("resumo da estacao 7", TextoDaJanela());
			}
		}

		[Fact]
		public void AbreSemExibir_DepoisExecuteInForegroundExibe()
		{
			string arquivo = this.Escreve("resumo.txt", "aberto antes");
			using (CRGerenciadorResumos gerenciador = new CRGerenciadorResumos())
			{
				gerenciador.CR_NomeArquivo = arquivo;
				// False opens the file without a window; ExecuteInForeground(true) then shows it.
				gerenciador.CR_ExibeResumo(false);
				Assert.Null(Janela());
				gerenciador.ExecuteInForeground(true);
				Assert.Equal("aberto antes", TextoDaJanela());
			}
		}

		private string ErroAoExibir(string nomeArquivo, string dirTemp, short nroEstacao)
		{
			using (CRGerenciadorResumos gerenciador = new CRGerenciadorResumos())
			{
				gerenciador.CR_NomeArquivo = nomeArquivo;
				if (dirTemp != null)
				{
					gerenciador.CR_Formato = crEnumRESNomeArquivo.crRESNomeDinamico;
					gerenciador.CR_DirTemp = dirTemp;
					gerenciador.CR_NroEstacao = nroEstacao;
				}
				// Cleared so the returned text holds only this call's errors.
				this.mErros.GetStringBuilder().Clear();
				gerenciador.CR_ExibeResumo();
				Assert.Null(Janela());
				return this.mErros.ToString();
			}
		}

		[Fact]
		public void Erros_VaoAoGerenciadorDeErrosSemAbrirJanela()
		{
			// An empty name, an empty folder and station 0 each give their own error code, and a
			// missing file's name appears in its message.
			Assert.StartsWith("Erro 668: ", this.ErroAoExibir("", null, 0));
			Assert.StartsWith("Erro 1036: ", this.ErroAoExibir("RES", "", 7));
			Assert.StartsWith("Erro 1038: ", this.ErroAoExibir("RES", this.mDir, 0));
			string erro = this.ErroAoExibir(Path.Combine(this.mDir, "naoexiste.txt"), null, 0);
			Assert.StartsWith("Erro 53: ", erro);
			Assert.Contains("naoexiste.txt", erro);
		}

		[Fact]
		public void Dispose_FechaOArquivoDoResumo()
		{
			string arquivo = this.Escreve("resumo.txt", "texto");
			CRGerenciadorResumos gerenciador = new CRGerenciadorResumos();
			gerenciador.CR_NomeArquivo = arquivo;
			gerenciador.CR_ExibeResumo(false);
			gerenciador.Dispose();
			// FileShare.None fails with an IOException while any handle is open, so this only
			// succeeds once Dispose has closed the reader.
			new FileStream(arquivo, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
		}
	}
}
