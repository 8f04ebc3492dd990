namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// One item of a filter combo: A is the text shown, B the column it filters on.
    /// </summary>
    public class TAG_CLASS
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
