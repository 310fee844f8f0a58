using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;

namespace Peldevio
{
	class CShell
	{
		public CShellBase Instance;
		public List<CompilerError> Erreurs = new List<CompilerError>();
		public string Source = "";

		public CShell(string corpsprocess)
		{
			// The snippet becomes the body of Process; unless it returns earlier, execution
			// reaches the trailing return true.
			Source = @"using System;
				using System.Collections;
				using System.Collections.Specialized;
				using System.Data;
				using System.Data.Common;
				using System.Data.OleDb;
				using System.Drawing;
				using System.IO;
				using System.Text;
				using System.Windows.Forms;
				using Peldevio;

				public class MyShell : CShellBase
				{
					public override bool Process()
					{
						" + corpsprocess + @"
						return true;
					}
				}
			";

			Erreurs.Clear();
            Microsoft.CSharp.CSharpCodeProvider Compilateur = new Microsoft.CSharp.CSharpCodeProvider();
			// The executing assembly is referenced so the generated class can derive from
			// CShellBase.
			CompilerParameters Parametres = new CompilerParameters(new string[]{"System.dll", "System.Data.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Xml.dll",System.Reflection.Assembly.GetExecutingAssembly().Location});
			CompilerResults Resultat = Compilateur.CompileAssemblyFromSource(Parametres, Source);
			// Shifts reported lines by 16 so they count from the snippet, whose first line is line 17
			// of the wrapper; keep in step with the template header above. Warnings alone, such as
			// the unreachable trailing return after the snippet's own, do not stop it.
			if (Resultat.Errors.HasErrors) foreach (CompilerError e in Resultat.Errors) { e.Line -= 16; Erreurs.Add(e); }
			else Instance = (CShellBase)Activator.CreateInstance(Resultat.CompiledAssembly.GetType("MyShell"));
		}
						
		/// <summary>
		/// Variables are copied in, and copied back only when Process succeeds. A snippet that did
		/// not compile has no Instance and gives false.
		/// </summary>
		public bool Executer(ref Lexicon variables)
		{
			if (Instance == null) return false;
			Instance.Var.Calquer(variables);
			if (!Executer()) return false;
			variables.Calquer(Instance.Var);
			return true;
		}

		public bool Executer(ref StringDictionary variables)
		{
			if (Instance == null) return false;
			Instance.Var.Paires = variables;
			if (!Executer()) return false;
			variables = Instance.Var.Paires;
			return true;
		}

		public bool Executer()
		{
			// Errors are reset on each run and hold only the latest execution.
			Erreurs.Clear();
			try
			{   Instance.Erreurs.Clear();
				if (!Instance.Process()) {foreach (CompilerError e in Instance.Erreurs) Erreurs.Add(e); return false;}
			}
			catch (Exception e)
			{   Erreurs.Add(new CompilerError(e.Source, 0, 0, e.TargetSite.Name, e.Message));
				return false;
			}

			return true;
		}
	}
}
