/*
 * Each compile emits the #warning text as a warning; the method is empty.
 */
namespace GarlaRel
{
    public class WarningPreDirectiveExam
    {
#warning nejake predelat v budoucnu nebo odstranit

        public static void NejakaMetoda()
        {

        }
    }
}
