/*
 * Models a potion as up to three ingredients plus an effect pool that counts how often each effect
 * appears among them. New potions come from Mix, which copies an existing potion's first one or
 * two ingredients, adds one more in Id order and sets IngredientHash. IngredientHash is the key
 * that orders and deduplicates potions. Value sums the values of effects shared by two or more
 * ingredients and caches the result.
 */
using System;
using System.Linq;


namespace Alchemoney
{
    public class Potion : IComparable<Potion>
    {
        public long IngredientHash;
       
        public IngredientList _ingredients = new IngredientList();

        /// <summary>
        /// Counts each effect across the ingredients. It stays in step with _ingredients only
        /// through AddIngredient.
        /// </summary>
        private EffectPool _effectPool = new EffectPool();

        /// <summary>
        /// Holds the cached Value, where 0 means not yet computed, so a potion whose value is
        /// really 0 recomputes on every read.
        /// </summary>
        private int _value;

        private void AddEffectsFrom(Ingredient ing)
        {
            foreach (Effect eff in ing.Effects)
            {
                // Effects match by Id, so the same effect from a second ingredient raises one
                // shared count from 1 to 2 and makes it active.
                EffectCount effCnt = _effectPool.Find(x => x.Effect.Equals(eff));
                if (effCnt == null)
                {
                    effCnt = new EffectCount() { Effect = eff, Count = 1 };
                    this._effectPool.Add(effCnt);
                }
                else
                {
                    effCnt.Count++;
                }
            }
        } 

        public void AddIngredient(Ingredient ing)
        {
            _ingredients.Add(ing);
            AddEffectsFrom(ing);
        }

        public bool DoesImprove(Ingredient ing)
        {
            // An ingredient already in the potion adds nothing.
            if (_ingredients.Contains(ing))
            {
                return false;
            }
            return this._effectPool.DoesImprove(ing.Effects);
        }

        public bool HasActiveEffect(Effect eff)
        {
            return this._effectPool.Exists(x => x.Active && x.Effect.Equals(eff));
        }

        public bool HasActiveEffect(string effectCode)
        {
            return this._effectPool.Exists(x => x.Active && x.Effect.Code == effectCode);
        }

        public bool HasIngredient(Ingredient ing)
        {
            // The binary search needs _ingredients sorted by Id, which Mix keeps.
            return _ingredients.BinarySearch(ing) >= 0;
        }

        public bool HasIngredient(string ingredientName)
        {
            // Names are compared case-insensitively.
            return _ingredients.Exists(x => String.Compare(x.Name, ingredientName, true) == 0);
        }
        public Potion Mix(Ingredient ing)
        {
            Potion result = new Potion();
            // Mix reads only the first two ingredients, and the first always stays first. When
            // that first has the lowest Id, as CombineAll ensures, each set of ingredients gets
            // one order and so one hash.
            result.AddIngredient(this._ingredients[0]);

            if (this._ingredients.Count == 1)
            {
                result.AddIngredient(ing);
            }
            else if (this._ingredients[1].CompareTo(ing) < 0) // _ingredients[1].Id < ing.Id
            {
                result.AddIngredient(this._ingredients[1]);
                result.AddIngredient(ing);
            }
            else
            {
                result.AddIngredient(ing);
                result.AddIngredient(this._ingredients[1]);
            }
            result.UpdateIngredientHash();
            return result;
        }

        public void UpdateIngredientHash()
        {
            // Ids plus one pack into 16 bits each: Ids 2 and 5 give 3<<16|6 = 196614. Ids up to
            // 65534 keep potions distinct, and pairs stay below every three-ingredient hash.
            IngredientHash = (long)(this._ingredients[0].Id + 1) << 16 | (long)(this._ingredients[1].Id + 1);
            if (this._ingredients.Count > 2)
            {
                // A third Id shifts the pair up 16 bits: 196614<<16|ingredient Id+1.
                IngredientHash = IngredientHash << 16 | (long)(this._ingredients[2].Id + 1);
            }
        }
        #region properties
      
        public int Value { get 
        {
            if ( _value == 0)
            {
                // Example: counts 2, 1 and 3 with effect values 10, 20 and 5 give 10 + 5 = 15.
                foreach (EffectCount ec in this._effectPool)
                {
                    if (ec.Count > 1)
                    {
                        _value += ec.Effect.Value;
                    }
                }
                // look for the giant's toe bug.
                if (HasActiveEffect("FCw") && HasIngredient("Giant's Toe"))
                {
                    _value += 404;
                }
            }
            return _value;
        } }

        public int IngredientCost { get { return _ingredients.Value; } }
        public IngredientList Ingredients { get { return _ingredients; } }

        public string IngredientDesc { get { return _ingredients.Description; } }
        public string EffectsDes { get { return _effectPool.ActiveEffectDescription; } }
        #endregion

        #region IComparable
        public int CompareTo(Potion other)
        {
            // Ordering by IngredientHash lets PotionList.AddUnique find duplicates by binary
            // search.
            return IngredientHash.CompareTo(other.IngredientHash);
        }
        #endregion
    }
}
