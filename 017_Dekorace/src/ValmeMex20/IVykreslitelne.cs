/*
 * The contract for objects that can print a drawing message to the console.
 */
namespace ValmeMex20
{
    public interface IVykreslitelne
    {
        void Vykresli();
    }
}
