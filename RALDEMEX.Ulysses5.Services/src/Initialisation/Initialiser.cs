/*
 * Declares an empty class with no members or behaviour.
 */
namespace RALDEMEX.Ulysses5.Services.Initialisation
{
    public class Initialiser
    {
    }
}
