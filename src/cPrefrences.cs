using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CALVETOR
{
  
  public class cPrefrences
  {  //Function to convert a cPreferences.p enumerator to a String
    private cG g;
    private string ps(p pP)
    { return pP.ToString(); }
    /// <summary>
    /// The member names, compared as text, are the keys matched in the preferences file.
    /// </summary>
    public enum p
    {
      language,
      timerTest,
      unknownIDTest
    };
    List <string> prefLines = new List<string> ();
    string bTrue = true.ToString();
    string crlf = "\r\n";
    string esc = ((char)27).ToString();
    string cr  = ((char)13).ToString();
    string eot = ((char)4).ToString();
    public string unknownIDTest = "5";
    public int timerTest = 5;
    public cPrefrences (ref cG pG)
    {
      g = pG;
      get();
    }
    private void get()
    {
      string [] lineParts;
      string sParam = "";
      string sVal = "";
      // A missing CALVETOR.pref throws out of the constructor; nothing here catches it.
      string[] lines = File.ReadAllLines(g.appPath + "CALVETOR.pref");     //CALVETOR.pref has no version suffix
      foreach (string line in File.ReadAllLines(g.appPath + "CALVETOR.pref"))
      {
        // Only the text between the first and second '=' is used as the value, so values cannot
        // contain '='.
        lineParts = line.Split('=');
        if(lineParts.Length > 1 )
        {
          // Keys are lowered before comparison, so the file is case-insensitive only if g.oStr
          // returns lower case.
          sParam = lineParts[0].Trim().ToLower();      //Always the first part in the line
          sVal = lineParts[1].Trim();
          // ReadAllLines already strips line endings; these replacements cover stray control
          // characters left inside a value.
          sVal = sVal.Replace(cr, "");          //Eliminate the Carriage return Character End of Line
          sVal = sVal.Replace(crlf, "");        //Eliminate the Carriage return Line Feed Characters End of Line
          sVal = sVal.Replace(esc, "");
          if (sParam == g.oStr(p.timerTest))
            timerTest = g.toInt(sVal);
          if (sParam == g.oStr(p.unknownIDTest))
            unknownIDTest = sVal;
        }        
      }
    }
  }
}
