/*
 * Pairs an astro name with its ID as plain string properties.
 */
namespace Wellavan.Entities
{
    public class AstroListItem
    {
        public string AstroName { get; set; }
        public string AstroID { get; set; }
    }
}
