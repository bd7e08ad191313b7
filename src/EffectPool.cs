/*
 * Tracks, for one potion, how many of its ingredients carry each effect. An effect counts as
 * active once two or more ingredients share it.
 */
using System.Collections.Generic;

namespace Alchemoney
{
    public class EffectCount: System.IComparable<EffectCount>
    {
        public Effect Effect;
        public int Count;

        public bool Active { get { return Count > 1; } }

        public int CompareTo(EffectCount other)
        {
            return this.Effect.Id - other.Effect.Id;
        }
    }

    public class EffectPool : List<EffectCount>
    {
        /// <summary>
        /// True when some effect in el is held by exactly one ingredient, so adding el's ingredient
        /// would raise that count to two and make the effect active.
        /// </summary>
        public bool DoesImprove(EffectList el)
        {
            foreach (Effect eff in el)
            {
                if (Exists(delegate(EffectCount x) { return x.Effect.Equals(eff) && x.Count == 1; })) return true;
            }
            return false;
        }

        public string ActiveEffectDescription
        {
            get
            {
                // Active names are joined with ", " in pool order, which is the order the effects
                // were first added. No active effect gives an empty string.
                string sb = "";
                foreach (EffectCount ec in this)
                {
                    if (ec.Active)
                    {
                        if (sb == "")
                        {
                            sb = ec.Effect.Name;
                        }
                        else
                        {
                            sb = sb + ", " + ec.Effect.Name;
                        }
                    }
                }

                return sb;
            }
        }
    }
}
