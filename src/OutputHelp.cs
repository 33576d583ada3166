/*
 * Writes the current particle state as one frame of an XYZ-style text file: a count line, a fixed
 * comment line, then one line per particle with its id, position and velocity.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ClassLibrary1
{
    public class OutputHelp
    {
        public OutputHelp()
        { }
        
        public void SaveCurrentConfiguration(WorkingModel model, StreamWriter file)
        {

            file.WriteLine(model.Particles.Count().ToString());
            file.WriteLine("Comment");
            foreach (var p in model.Particles)
            {
                
                // Coordinates use en-US culture so the decimal separator is a dot on any machine,
                // with four decimals; for example 0.70710678 is written as 0.7071.
                file.WriteLine(p.id.ToString() + " " + p.R.X.ToString("F4", CultureInfo.CreateSpecificCulture("en-US")) + " " + p.R.Y.ToString("F4", CultureInfo.CreateSpecificCulture("en-US")) + " " + p.R.Z.ToString("F4", CultureInfo.CreateSpecificCulture("en-US"))
                    + " " + p.V.X.ToString("F4", CultureInfo.CreateSpecificCulture("en-US")) + " " + p.V.Y.ToString("F4", CultureInfo.CreateSpecificCulture("en-US")) + " " + p.V.Z.ToString("F4", CultureInfo.CreateSpecificCulture("en-US")));
            }
        }

  
    }
}
