namespace GALTENIX.XML
{
    /// <summary>
    /// A layout's syslayout.xml (read with XML&lt;FLayout&gt;): its GUID, which names the layout's
    /// folder, and the two parts of its display name, shown as "BName:GName".
    /// </summary>
    public class FLayout
    {
        public string GUID { get; set; }

        public string BName { get; set; }

        public string GName { get; set; }
    }
}
