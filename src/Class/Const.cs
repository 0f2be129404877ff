namespace ZalneRia.Class
{
    /// <summary>
    /// Window message numbers the forms compare against.
    /// </summary>
    public class Const
    {
        public const int WM_RBUTTONDOWN = 0x0204;
    }
}
