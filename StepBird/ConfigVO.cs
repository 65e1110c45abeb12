using System.Data.SQLite;
using System.Windows.Forms;

public class ConfigVO
{
    public bool isProMode = false;
    public bool isGroupMode = false; // グループ機能 使用/未使用
    public bool isSimpleTask = false;
    public bool isMailLink = false; // Mail送信機能 使用/未使用
    /// <summary>
    /// Sleep interval for the Windows process-state check. The unit is set by its user.
    /// </summary>
    public int winProcessCheckTime = 0; // Windows実行状態チェック処理 眠り時間

    public bool isDispTaskStartDate = false; // タスク一覧画面のタスク開始した日時 表示・非表示

    /// <summary>
    /// Default size of the sticky-note (fusen) window. Presumably pixels, as a Windows Forms size.
    /// </summary>
    public int fusenWidth = 300; // 付箋画面の幅
    public int fusenHeight = 300; // 付箋画面の高さ

    /// <summary>デバッグ情報表示</summary>
    public bool isDebugMode = false;

}
