/*
 * Naming modes: the second builds the name from folder, prefix and station.
 */
namespace CRResMgr80
{
	public enum crEnumRESNomeArquivo
	{
		crRESNomeFixo,
		crRESNomeDinamico
	}
}
