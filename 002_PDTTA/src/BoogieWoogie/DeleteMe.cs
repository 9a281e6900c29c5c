/*
 * Declares an empty class with no fields, methods or behaviour.
 */
namespace BoogieWoogie
{
    public class DeleteMe
    {

    }
}
