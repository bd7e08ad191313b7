/*
 * An ingredient with a name, a price and its effects.
 */
namespace Alchemoney
{
    public class Ingredient: IdedItem
    {
        public int Value;

        public string Name { get; set; }
        public EffectList Effects = new EffectList();

    }
}
