/*
 * Gives items identity by Id alone: items with equal Ids are equal and ordered by Id, and the hash
 * is Id plus one.
 */
using System;

namespace Alchemoney
{
    public class IdedItem : IEquatable<IdedItem>, IComparable<IdedItem>
    {
        public int Id;

        public bool Equals(IdedItem other)
        {
            return this.Id == other.Id;
        }

        public int CompareTo(IdedItem other)
        {
            return this.Id - other.Id;
        }

        public override int GetHashCode()
        {
            return Id + 1;
        }
    }
}
