/*
 * Declares an empty internal class with only a parameterless constructor.
 */
namespace PowerBIDataLink
{
    class ASTable
    {
        public ASTable()
        {
        }
    }
}
