/// <summary>
/// 共通定数
/// </summary>
public static class Constants
{
    /// <summary>
    /// 削除対象のEDNライブラリ
    /// </summary>
    public const string shouldRemoveTUIFEdnDll = "edn*.dll";

    /// <summary>
    /// 最新のEDNライブラリ
    /// </summary>
    public const string latestTUIFEdnDll = "edn.dll";

    /// <summary>
    /// Relative to the setup program's working directory. Each folder is copied with its subfolders
    /// to the same relative place under the install folder.
    /// </summary>
    public const string JA_DIRECTORY_PATH = ".\\Resources\\ja\\";
    public const string EN_DIRECTORY_PATH = ".\\Resources\\en\\";
    public const string FR_DIRECTORY_PATH = ".\\Resources\\fr\\";
    public const string IT_DIRECTORY_PATH = ".\\Resources\\it\\";
    public const string DE_DIRECTORY_PATH = ".\\Resources\\de\\";
    public const string ES_DIRECTORY_PATH = ".\\Resources\\es\\";
    public const string TW_DIRECTORY_PATH = ".\\Resources\\tw\\";
    public const string CN_DIRECTORY_PATH = ".\\Resources\\cn\\";
    public const string KO_DIRECTORY_PATH = ".\\Resources\\ko\\";

    /// <summary>
    /// 言語
    /// </summary>
    public enum LANG : int
    {
        /// <summary>
        /// These integers are written to Setting.csv as the Language value, so renumbering them
        /// changes what the installed program reads.
        /// </summary>
        DE = 0,
        EN = 1,
        ES = 2,
        FR = 3,
        IT = 4,
        JA = 5,
        TW = 6,
        CN = 7,
        KO = 8,
        OTHER = 9999,
    }
}
