/*
 * Base for a processing step: it holds a test flag, compiler errors and a Lexicon of variables,
 * and Process returns true.
 */
using System.CodeDom.Compiler;

using System.Collections.Generic;



namespace Peldevio {

  public class CShellBase {



    public bool Test = false;



    public virtual bool Process() { return true; }



    public List<CompilerError> Erreurs = new List<CompilerError>();

    public Lexicon Var = new Lexicon();

  }



}
