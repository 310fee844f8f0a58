/*
 * Starts the application by setting the log and settings file paths and checking the stored
 * activation key, then shows the splash form. It makes sure the Codesoft instance has been loaded
 * before it opens the main form or shows the load error.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using Codesoft = LabelManager2.ApplicationClass;
namespace BraraRex
{
static class Program
{   
    public static Peldevio.Codesoft CS;
    public static Thread CSLoader;
	public static bool Enregistré = false;
	[STAThread]
	static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);

		Peldevio.LogFile.Chemin = Path.Combine(Peldevio.Exe.Chemin, "log.txt");    
		Peldevio.Exe.FichierXml = Path.Combine(Peldevio.Exe.Chemin, Peldevio.Exe.Nom + ".xml");    

		// Registered only when the stored key equals the code that OEM derives from the long
		// application name on this machine.
		Enregistré = Réglage.ClefActivation == OEM.Chiffrer(CONST.AppLong);
		Application.Run(new fSplash(true));

		// The splash may have been closed before the loader ended, or before it started it.
		if (CSLoader != null) CSLoader.Join(); else ChargementCS();
		if (CS != null && CS.Loaded)
			Application.Run(new fMain());
		else
			MessageBox.Show(CS.Error.Message);
	}
	/// <summary>
	/// Main calls this itself when CSLoader is null, so CS has been assigned before Main tests it.
	/// </summary>
	public static void ChargementCS()
	{
		Peldevio.LogFile.Log("ChargementCS...");

		CS = new Peldevio.Codesoft(Peldevio.Codesoft.CreationMode.LoadNew);

		Peldevio.LogFile.Log("fin ChargementCS");
	}
}
}
