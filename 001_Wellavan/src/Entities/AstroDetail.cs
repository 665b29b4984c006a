/*
 * A plain data holder pairing a date-type label with its detail text.
 */
namespace Wellavan.Entities
{
    public class AstroDetail
    {
        public string DateType
        {
            get;
            set;
        }

        public string Detail
        {
            get;
            set;
        }
    }
}
