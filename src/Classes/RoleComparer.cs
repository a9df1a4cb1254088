using Lorvazo.net.Structures.Public;

namespace Lorvazo.net.Classes;

/// <summary>
/// Compares the values of two roles.
/// </summary>
public class RoleComparer : IComparer<Role>
{
    /// <summary>
    /// Compares the Index values of 2 roles.
    /// </summary>
    /// <param name="x">The left hand, "Greater than".</param>
    /// <param name="y">The right hand, "less than".</param>
    /// <returns>If the value is less than 0, then y has the smaller index; if it is 0, they both have the same index; greater than 0, and x has the smaller index.</returns>
    public int Compare(Role x, Role y)
    {
        // Subtracting x from y rather than y from x sorts roles by descending Index, so the
        // highest Index comes first.
        return y.Index - x.Index;
    }
}
