// Stand-in for I2 Localization (I2.Loc): ScriptLocalization.Get reads the terms file Localization.txt that the game ships.
using System;
using System.Collections.Generic;
using System.IO;

namespace I2.Loc
{
    public static class ScriptLocalization
    {
        static Dictionary<string, string> terms;

        // Lines "term=text" in Localization.txt beside the running program; a missing term answers itself.
        public static string Get(string term)
        {
            if (terms == null)
            {
                terms = new Dictionary<string, string>();
                var path = Path.Combine(AppContext.BaseDirectory, "Localization.txt");
                if (File.Exists(path))
                    foreach (var line in File.ReadAllLines(path))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0) terms[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
            }
            return term != null && terms.TryGetValue(term, out var text) ? text : term;
        }
    }
}
