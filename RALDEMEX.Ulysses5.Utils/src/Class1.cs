/*
 * Declares a public class that has no members.
 */
namespace RALDEMEX.Ulysses5.Utils
{
    public class Class1
    {
    }
}
