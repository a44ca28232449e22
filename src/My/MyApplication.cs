/*
 * Empty application and computer types built on Visual Basic runtime services.
 */
namespace CRResMgr80.My
{
	internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
	{
	}

	internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
	{
	}
}
