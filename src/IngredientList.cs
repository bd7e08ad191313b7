/*
 * Loads ingredients from a comma-separated file and links each to effects from an EffectList that
 * is already loaded. It also exposes the list's joined names and summed price for display.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Alchemoney
{
    public class IngredientList : List<Ingredient>
    {
        /// <summary>
        /// effects must already be loaded, because each ingredient's four effect codes are looked
        /// up in it. This list is cleared before reading.
        /// </summary>
        public void LoadFromFile(string fileName, EffectList effects)
        {
            Clear();
            using (StreamReader reader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine().Trim();
                    if (line.StartsWith("#")) continue;
                                        
                    string[] parts = line.Split(',');
                    // Each row holds a name, a price and four effect codes, six parts in all.
                    if (parts.Length != 6)
                    {
                        throw new ArgumentException(string.Format("Ingredient {0} only has {1} parts", parts[0], parts.Length));
                    }
                    // Id is the list position, so ingredients[Id] is the ingredient itself.
                    // PotionList.CombineAll relies on this when it indexes by Id.
                    Ingredient newItem = new Ingredient
                    {
                        Id = this.Count,
                        Name = parts[0], 
                        Value = int.Parse(parts[1])
                    };

                    for (int i = 0; i < 4; ++i)
                    {
                        // Codes must match exactly, and the first effect with that code wins. An
                        // unknown code stops the load with an exception.
                        Effect eff = effects.Find(x => x.Code == parts[i + 2]);
                        if (eff == null)
                        {
                            throw new ArgumentException(string.Format("Invalid effect code {0} for ingredient {1}", parts[i+2], newItem.Name));
                        }
                        newItem.Effects.Add(eff);
                    }
                 
                    this.Add(newItem);
                }
            }
        }

        public string Description
        {
            get
            {
                // Names are joined with ", " in list order, and an empty list gives an empty
                // string.
                string sb = "";
                foreach (Ingredient ing in this)
                {
                    if (sb == "")
                    {
                        sb = ing.Name;
                    }
                    else
                    {
                        sb = sb + ", " + ing.Name;
                    }

                }
                return sb;
            }
        }

        public int Value
        {
            get
            {
                // Sums the price of each ingredient, and an empty list gives 0.
                int retVal = 0;
                this.ForEach( x => retVal += x.Value);
                return retVal;
            }
        }
    }

}
