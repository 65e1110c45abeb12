using System.Configuration;

/// <summary>
/// 設定ファイル(App.config の appSettings)の値を取得する
/// </summary>
public class Config
{
    /// <summary>
    /// キーに対応する設定値を取得する
    /// </summary>
    /// <param name="key">キー</param>
    /// <returns>設定値</returns>
    public string getdefaultItem(string key)
    {
        return ConfigurationManager.AppSettings[key];
    }
}
