namespace Owl.Walker.Common
{
    /// <summary>共通文字列</summary>
    public static class CommonString
    {
        public const string SPACE = " ";
        public const string BETA_VERSION = "Beta";
        public const string NEW_LINE = "\r\n";
    }
}
