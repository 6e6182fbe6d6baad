/*
 * An abstract base whose DejObsah each shape overrides to return its own area.
 */
namespace ValmeMex20
{
    public abstract class Tvar
    {
        public abstract double DejObsah();
    }
}
