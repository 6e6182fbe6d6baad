/*
 * Declares an empty class with no members or behaviour.
 */
namespace ValmeMex17
{
    public class EmptyExample
    {
    }
}
