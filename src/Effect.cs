/*
 * Holds one effect's code, display name and integer value.
 */
namespace Alchemoney
{
    public class Effect: IdedItem
    {
        public string Code;
        public int Value;
        public string Name;
    }
}
