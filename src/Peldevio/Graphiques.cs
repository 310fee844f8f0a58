/*
 * Measures the drawn width of a string with MeasureCharacterRanges over one range spanning the
 * whole text, laid out in a 1000 by 1000 box. It returns 0 for an empty string, and 0 with the
 * exception in Erreur on failure.
 */
using System;

using System.Drawing;

using System.Drawing.Drawing2D;



namespace Peldevio {

  static class Graphiques {



    public static  Exception Erreur;

    public static float LargeurTexte(Graphics g,Font f,string s) {

      try {

        if (s.Length==0) return 0;



        StringFormat sf = new StringFormat();

        sf.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0,s.Length) });

        Region[] régions = g.MeasureCharacterRanges(s,f,new Rectangle(0,0,1000,1000),sf);



        RectangleF mesures = régions[0].GetBounds(g);

        sf.Dispose(); foreach (Region r in régions) r.Dispose();

        return mesures.Width;

      } catch (Exception e) { 

        Erreur = e;

        return 0;

      }



    }



  }

}
