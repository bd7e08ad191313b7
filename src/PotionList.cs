/*
 * Builds every improving pair of an ingredient list, plus triples when asked, then sorts, copies
 * and filters the result.
 */
using System.Collections.Generic;

namespace Alchemoney
{
    public class PotionList : List<Potion>
    {
        public void SortByValue()

        {
            // Higher Value comes first and ties go to the cheaper ingredients. For example, values
            // 50 and 30 give 30 − 50 = −20, so 50 sorts ahead.
            Sort((a, b) => (a.Value != b.Value)?b.Value - a.Value:a.Ingredients.Value - b.Ingredients.Value);
        }

        public PotionList Clone()
        {
            // Makes a shallow copy that holds the same Potion objects, so filtering the copy
            // leaves this list intact.
            PotionList retVal = new PotionList();
            retVal.Capacity = this.Count;
            foreach (Potion pot in this)
            {
                retVal.Add(pot);
            }

            return retVal;
        }
        public void RemoveIngredient(Ingredient ing)
        {
            this.RemoveAll(delegate(Potion p) { return p.Ingredients.Contains(ing); });
        }
        public void RemoveIngredient(int id)
        {
            this.RemoveAll(delegate(Potion p) { return p.Ingredients.Exists( i => i.Id == id); });
        }

        public void AddUnique(Potion pot)
        {
            // The search compares IngredientHash and needs the list sorted by it. A negative
            // result is the complement of the insertion point.
            int index = BinarySearch(pot);
            if (index < 0)
            {
                Insert(~index, pot);
            }
        }
        public void CombineAll(IngredientList ingredients, bool threeIngredients)
        {
            this.Clear();
            // Pairs come out in ascending hash order because i and j rise and Ids equal indexes,
            // so the list is already sorted for AddUnique.
            for (int i = 0; i < ingredients.Count; ++i)
            {
                Ingredient baseItem = ingredients[i];
                Potion pot = new Potion();
                pot.AddIngredient(baseItem);
                
                for (int j = i + 1; j < ingredients.Count; ++j)
                {
                    Ingredient itemToUse = ingredients[j];
                    if (pot.DoesImprove(itemToUse))
                    {
                        this.Add(pot.Mix(itemToUse));
                    }
                }
            }

            if (threeIngredients)
            {
                // Only the pairs counted here are extended into triples.
                int potCount = Count;
                for (int i = 0; i < potCount; ++i)
                {
                    Potion pot = this[i];
                    // j starts after the first ingredient, not the second, so a third ingredient
                    // whose Id lies between the two is tried too. Mix orders it, and AddUnique
                    // drops the same triple when it is reached from another pair.
                    for (int j = pot.Ingredients[0].Id + 1; j < ingredients.Count; ++j)
                    {
                        Ingredient itemToUse = ingredients[j];

                        if (pot.DoesImprove(itemToUse))
                        {
                            AddUnique(pot.Mix(itemToUse));
                        }
                    }
                }
            }
        }
    }

}
