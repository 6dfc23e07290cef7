namespace Welrovo.GameData
{
    /// <summary>
    /// Texts of the server's error codes (ProtoFiles.error values), keyed by code.
    /// </summary>
    public class ErrorCodeData : GameData<ErrorCodeData>
    {
        public static readonly string fileName = "xml/errorCode";

        public int id { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string des { get; set; }
    }
}
