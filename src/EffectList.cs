/*
 * Reads effect rows from a comma-separated file into this list, which is cleared first, and gives
 * each effect an Id equal to its position, so Ids run 0, 1, 2 in row order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Alchemoney
{
    public class EffectList : List<Effect>
    {
        public void LoadFromFile(string fileName)
        {
            Clear();
            using (StreamReader reader = new StreamReader(new FileStream( fileName, FileMode.Open, FileAccess.Read)))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine().Trim();
                    // Lines starting with # are skipped. A blank line is not skipped: it splits
                    // into one part and fails the check below.
                    if (line.StartsWith("#")) continue; 
                    
                    string [] parts = line.Split(',');
                    if (parts.Length != 3)
                    {
                        throw new ArgumentException( string.Format( "Effect {0} only has {1} parts", parts[0],  parts.Length));
                    }

                    // Each row is code, name and value. A non-numeric value makes int.Parse throw.
                    Effect newEffect = new Effect
                    {
                        Id = this.Count,
                        Code = parts[0],
                        Name = parts[1],
                        Value = int.Parse(parts[2])
                    };
                    this.Add(newEffect);
                }
            }
        }
    }
}
