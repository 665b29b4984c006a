namespace Wellavan.Controls
{
    /// <summary>
    /// One row of a GenericPopup lookup: what the value is and the value.
    /// </summary>
    public class ShowItem
    {
        public string TypeName { get; set; }
        public string DetailInfo { get; set; }
    }
}
