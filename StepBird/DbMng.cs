/*
 * Wraps one SQLite connection to a local database file and holds the queries for lookup masters,
 * plans (HLC_MAIN), tasks (HLC_TRX), their link tables, a task log and a file index.
 * EstablishConnection must run first: it opens the shared sqlConnection field that every data
 * method here builds its commands on, and it creates the schema from a script when the database
 * file is new. List queries are assembled as SQL text, add each optional filter only when its
 * argument carries a value, treat LVL > 0 as the visible-row test, and come back as a DataTable or
 * a VO list. Single-row reads copy columns by position into VOs through the setValue helpers,
 * which turn NULL into empty text or 0, and most inserts and updates stamp their date columns from
 * the dt property.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

/// <summary>
/// DB管理クラス
/// </summary>
public class DbMng
{
    /// <summary>
    /// The one connection shared by every data method. It stays null until EstablishConnection
    /// runs, so any query called earlier fails with an exception at CreateCommand or in the
    /// adapter. It is public, so other code can reach the same open connection, and only
    /// EstablishConnection and CloseConnection open or close it here.
    /// </summary>
    public SQLiteConnection sqlConnection;

    /// <summary>
    /// Filled by setScsBuilder during EstablishConnection and empty until then. It names only the
    /// data source, so the provider's defaults apply to every other connection setting.
    /// </summary>
    public string connectionString = "";
    /// <summary>
    /// Read at each write, so every INSERT_DATE and UPDATE_DATE carries the time of that write.
    /// </summary>
    private DateTime dt { get { return DateTime.Now; } }

    /// <summary>
    /// コネクション確立
    /// </summary>
	public void EstablishConnection()
    {
        // The path is relative, so the database file is resolved against the process's current
        // directory, not the executable's folder.
        setScsBuilder();
        // sb.db が無い場合は、プログラムと同じフォルダの sb.sql でテーブルを作成する
        bool isNewDb = !System.IO.File.Exists("sb.db");

        // isNewDb is taken before Open because opening a missing file with this connection string
        // creates an empty database. After that, File.Exists would report true and the schema
        // script would never run.
        sqlConnection = new SQLiteConnection(connectionString);
        sqlConnection.Open();
        if (isNewDb)
        {
            SQLiteCommand cmd = sqlConnection.CreateCommand();
            // Unlike sb.db, the script is looked up next to the executable. The whole text goes in
            // as one command, so it may hold several statements. If sb.sql is missing or a
            // statement fails, the exception leaves an open connection on a database without the
            // full schema, and because sb.db now exists, the next start skips the script.
            cmd.CommandText = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sb.sql"));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
    }

    /// <summary>
    /// コネクションクローズ
    /// </summary>
    public void CloseConnection()
    {
        // Calling this before EstablishConnection throws, because sqlConnection is still null. The
        // field keeps the closed object, and a later EstablishConnection replaces it with a new
        // connection.
        sqlConnection.Close();
    }

    /// <summary>
    /// コネクションストリングを設定する
    /// </summary>
    private void setScsBuilder()
    {
        // 接続文字列を作成する
        connectionString = "Data Source=" + "sb.db";
    }


    /// <summary>
    /// テーブルが最後に使用したシーケンス番号を取得
    /// </summary>
    /// <param name="tableName">テーブル名</param>
    /// <returns>シーケンス番号</returns>
    public int getLatestTableTrx(string tableName)
    {

        // sqlite_sequence is the table SQLite keeps for AUTOINCREMENT tables, with one row per
        // table holding the largest rowid handed out so far. The result is that last used value,
        // not the next one: if rows 1 to 7 were inserted and row 7 was later deleted, it still
        // returns 7. A table with no row there, for example one never inserted into, gives 0
        // because latestTrx starts at 0.
        IDataReader dataReader = null;
        IDbCommand cmd = null;
        StringBuilder sb = new StringBuilder(512);
        StringBuilder sbSql = new StringBuilder();

        int latestTrx = 0;

        cmd = sqlConnection.CreateCommand();

        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("   seq ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine(" sqlite_sequence ");
        sbSql.AppendLine("WHERE ");
        sbSql.Append(" name = :tableName ");
        cmd.CommandText = sbSql.ToString();

        // The table name is bound as a value, so whatever text is passed is only compared with the
        // name column and never becomes part of the SQL.
        cmd.Parameters.Add(new SQLiteParameter(":tableName", tableName));

        using (dataReader = cmd.ExecuteReader())
        {
            // If more than one row comes back, the last one read wins.
            while (dataReader.Read())
            {
                latestTrx = dataReader.GetInt32(0);
            }
        }

        cmd.Dispose();
        return latestTrx;

    }

    /// <summary>
    /// レベル0または対応済みのアクティビティを削除する
    /// </summary>
    /// <returns>削除件数</returns>
    public int deletePhysics()
    {
        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sql = new StringBuilder();
        // This is a physical delete from HLC_TRX. The reads here already hide LVL 0 rows through
        // their LVL > 0 tests, and this statement removes them for good, together with every task
        // in the complete status whatever its level. Rows in HLC_TRX_LINK and HLC_TRX_LOG that
        // point at the deleted IDs are not touched by this statement.
        sql.AppendLine("DELETE FROM ");
        sql.AppendLine(" HLC_TRX ");
        sql.AppendLine(" WHERE ");
        sql.Append("     LVL = 0");
        sql.Append(" OR  PRG_STS_CODE = " + HlcConst.PRG_STS_CD_COMPLETE);

        cmd.CommandText = sql.ToString();
        // ExecuteNonQuery returns the number of deleted rows, which is 0 when nothing matched.
        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }

    /// <summary>
    /// 作業区分マスタData取得
    /// </summary>
    public DataTable getHlcType(bool isEditList)
    {

        StringBuilder sbSql = new StringBuilder();

        // Returns a two-column table, code then name. Master rows with LVL 0 or below are hidden
        // entries and never appear. The constant for the excluded code is written into the SQL
        // text as a number rather than bound.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  HLC_TYPE_CODE ");
        sbSql.AppendLine(" ,HLC_TYPE_NM ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  HLC_TYPE ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        // For edit lists the "ALL" pseudo entry is removed, so it cannot be stored as a real
        // value.
        if(isEditList)
        {
            // Higher levels come first. Ties are broken by code so the order stays stable.
            sbSql.AppendLine(" AND HLC_TYPE_CODE <> " + HlcConst.HLC_TYPE_CODE_ALL);
        }
        sbSql.AppendLine(" ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");
        sbSql.AppendLine(" ,HLC_TYPE_CODE ");


        // Fill runs on the shared connection. Because that connection is already open, Fill leaves
        // it open afterwards, and the DataTable gets one column per selected column, named as in
        // the SELECT.
        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }


    /// <summary>
    /// 種別マスタData取得
    /// </summary>
    public DataTable getActType(bool isEditList)
    {

        StringBuilder sbSql = new StringBuilder();

        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  ACT_TYPE_CODE ");
        sbSql.AppendLine(" ,ACT_TYPE_NM ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  ACT_TYPE ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        if (isEditList)
        {
            sbSql.AppendLine(" AND ACT_TYPE_CODE <> " + HlcConst.HLC_TYPE_CODE_ALL);
        }
        // Unlike getHlcType there is no second sort key, so entries with the same LVL come back in
        // whatever order SQLite produces.
        sbSql.AppendLine("ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        dtAdapter.Dispose();
        return dt;
    }


    /// <summary>
    /// 作業区分子メニュー取得
    /// </summary>
    public DataTable getActSubType(int actTypeCode, bool isEditList)
    {

        StringBuilder sbSql = new StringBuilder();

        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  ACT_SUB_TYPE_CODE ");
        sbSql.AppendLine(" ,ACT_SUB_TYPE_NM ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  ACT_SUB_TYPE ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("     LVL > 0 ");
        // actTypeCode is an int, so concatenating it can only add digits to the text. The list
        // holds only the sub types of that one activity type, and a code with no visible sub types
        // gives an empty table.
        sbSql.AppendLine(" AND ACT_TYPE_CODE = " + actTypeCode + " ");
        if (isEditList)
        {
            // The edit list here drops the sub type's own ALL code rather than the type-level one.
            sbSql.AppendLine(" AND ACT_SUB_TYPE_CODE <> " + HlcConst.ACT_SUB_TYPE_CODE_ALL);
        }
        sbSql.AppendLine("ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        dtAdapter.Dispose();
        return dt;
    }

    /// <summary>
    /// ファイル区分マスタData取得
    /// </summary>
    public DataTable getFileType(bool isEditList)
    {

        StringBuilder sbSql = new StringBuilder();

        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  FILE_TYPE_CODE ");
        sbSql.AppendLine(" ,FILE_TYPE_NM ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  FILE_TYPE ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        if (isEditList)
        {
            // This follows the getHlcType pattern applied to FILE_TYPE: visible entries, highest
            // LVL first, then by code, with the ALL code removed for edit lists.
            sbSql.AppendLine(" AND FILE_TYPE_CODE <> " + HlcConst.FILE_TYPE_CODE_ALL);
        }
        sbSql.AppendLine(" ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");
        sbSql.AppendLine(" ,FILE_TYPE_CODE ");


        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }

    /// <summary>
    /// リンクマスタData取得
    /// </summary>
    public DataTable getHlcLink(bool isEditList,int hlcSubTypeCd)
    {

        StringBuilder sbSql = new StringBuilder();

        // Lists link-type plans from HLC_MAIN as ID and TITLE pairs. The highest LVL comes first,
        // and within a level the plans are grouped by sub type code. hlcSubTypeCd and the link
        // constant are ints appended as digits.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  ID ");
        sbSql.AppendLine(" ,TITLE ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  HLC_MAIN ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        sbSql.AppendLine(" AND HLC_TYPE_CODE     = " + HlcConst.HLC_TYPE_CODE_LINK + " ");
        // The "ALL" sub type means no sub type filter.
        if (!HlcConst.HLC_SUB_TYPE_CODE_ALL.Equals(hlcSubTypeCd))
        {
            sbSql.AppendLine(" AND HLC_SUB_TYPE_CODE = " + hlcSubTypeCd + " ");
        }
        if (isEditList)
        {
            // Edit lists leave out the "link all" pseudo plan, so it cannot be chosen as a real
            // link.
            sbSql.AppendLine(" AND ID <> " + HlcConst.HLC_ID_LINK_ALL + " ");
        }
        sbSql.AppendLine("ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");
        sbSql.AppendLine(" ,HLC_SUB_TYPE_CODE ");


        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }

    /// <summary>
    /// リンクマスタData取得
    /// </summary>
    public DataTable getHlcLinkEdit(string id)
    {

        StringBuilder sbSql = new StringBuilder();

        // Builds the list for editing a plan's links. It holds every visible link-type plan except
        // the "link all" plan, and each row is flagged through IS_SELECT and a " : LINK" title
        // suffix when an active HLC_LINK row names it as parent of the plan given by id.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  HM.ID AS ID ");
        // HL.ID is compared with itself, which is true for any joined link row. When the outer
        // join finds no link, HL.ID is NULL, NULL = NULL is not true, and the ELSE branch is
        // taken. So the suffix marks only plans that have a matching link.
        sbSql.AppendLine(" ,CASE  HL.ID ");
        sbSql.AppendLine("    WHEN HL.ID THEN HM.TITLE || ' : LINK' ");
        sbSql.AppendLine("    ELSE HM.TITLE ");
        sbSql.AppendLine("  END AS TITLE ");
        // Same NULL test as above: IS_SELECT is 1 only when a link row joined, otherwise 0.
        sbSql.AppendLine(" ,CASE  HL.ID ");
        sbSql.AppendLine("    WHEN HL.ID THEN 1 ");
        sbSql.AppendLine("    ELSE 0 ");
        sbSql.AppendLine("  END AS IS_SELECT ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("     HLC_MAIN HM LEFT OUTER JOIN  HLC_LINK HL ");
        sbSql.AppendLine("  ON");
        sbSql.AppendLine("      HM.ID = HL.PARENT_ID ");
        sbSql.AppendLine("  AND HL.LVL > 0 ");
        // With no id, the join is restricted only by parent and LVL. A plan then counts as
        // selected if it is a parent in any active link. A plan with several such links appears
        // once per link.
        if (!String.IsNullOrEmpty(id))
        { 
            // The id condition sits in the ON clause, not in WHERE, so it only decides which link
            // rows join, and plans without such a link still appear with IS_SELECT 0. In WHERE it
            // would drop them. Example: plans 10, 11 and 12 with one link (ID 20, PARENT_ID 11)
            // and id "20" give three rows, and only plan 11 has IS_SELECT 1.
            sbSql.AppendLine("      AND HL.ID = :id ");
        }
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("      HM.LVL > 0 ");
        sbSql.Append( " AND HM.HLC_TYPE_CODE     = " ).Append(HlcConst.HLC_TYPE_CODE_LINK).AppendLine(" ");
        sbSql.AppendLine(" AND HM.ID <> " + HlcConst.HLC_ID_LINK_ALL);

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);
        // Bound even when the id clause was not appended, so the command text is the only thing
        // that varies.
        dtAdapter.SelectCommand.Parameters.Add(new SQLiteParameter(":id", id));

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }

    /// <summary>
    /// アクティビティリンクマスタData取得
    /// </summary>
    public DataTable getHlcTrxLink(bool isEditList, int hlcSubTypeCd)
    {

        StringBuilder sbSql = new StringBuilder();

        // Counterpart of getHlcLink over tasks in HLC_TRX. It returns link-type tasks as ID and
        // TITLE pairs, with the same sub type and edit-list filters and the same ordering.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  ID ");
        sbSql.AppendLine(" ,TITLE ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  HLC_TRX ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        sbSql.AppendLine(" AND HLC_TYPE_CODE     = " + HlcConst.HLC_TYPE_CODE_LINK + " ");
        // Tasks with the COMPLETE status are never offered as link targets.
        sbSql.AppendLine(" AND PRG_STS_CODE <> " + HlcConst.PRG_STS_CD_COMPLETE);
        if (!HlcConst.HLC_SUB_TYPE_CODE_ALL.Equals(hlcSubTypeCd))
        {
            sbSql.AppendLine(" AND HLC_SUB_TYPE_CODE = " + hlcSubTypeCd + " ");
        }
        if (isEditList)
        {
            sbSql.AppendLine(" AND ID <> " + HlcConst.HLC_ID_LINK_ALL + " ");
        }
        sbSql.AppendLine("ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");
        sbSql.AppendLine(" ,HLC_SUB_TYPE_CODE ");


        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }

    /// <summary>
    /// アクティビティリンクマスタData取得
    /// </summary>
    public DataTable getHlcTrxLinkEdit(int id)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Counterpart of getHlcLinkEdit over tasks and HLC_TRX_LINK, taking an int id. An id that
        // has no link rows still lists every candidate task, all with IS_SELECT 0 and plain
        // titles.
        sb.AppendLine("SELECT ");
        sb.AppendLine("  HM.ID AS ID ");
        // The CASE works as in getHlcLinkEdit: NULL from an unmatched outer join falls to ELSE, so
        // only linked rows get the suffix and IS_SELECT 1.
        sb.AppendLine(" ,CASE  HL.ID ");
        sb.AppendLine("    WHEN HL.ID THEN HM.TITLE || ' : LINK' ");
        sb.AppendLine("    ELSE HM.TITLE ");
        sb.AppendLine("  END AS TITLE ");
        sb.AppendLine(" ,CASE  HL.ID ");
        sb.AppendLine("    WHEN HL.ID THEN 1 ");
        sb.AppendLine("    ELSE 0 ");
        sb.AppendLine("  END AS IS_SELECT ");
        sb.AppendLine("FROM ");

        sb.AppendLine("     HLC_TRX HM LEFT OUTER JOIN  HLC_TRX_LINK HL ");
        sb.AppendLine("  ON");
        sb.AppendLine("      HM.ID = HL.PARENT_ID ");
        sb.AppendLine("  AND HL.LVL > 0 ");
        // Unlike getHlcLinkEdit, the id condition is always in the join, so only links whose child
        // is this id mark a row.
        sb.AppendLine("  AND HL.ID = :id ");
        sb.AppendLine("WHERE ");
        sb.AppendLine("      HM.LVL > 0 ");
        sb.Append(" AND HM.HLC_TYPE_CODE     = ").Append(HlcConst.HLC_TYPE_CODE_LINK.ToString()).AppendLine(" ");
        sb.AppendLine(" AND HM.ID <> " + HlcConst.HLC_ID_LINK_ALL.ToString());
        // Completed tasks are left out of the candidates, so they cannot be picked as a link
        // parent here.
        sb.AppendLine(" AND PRG_STS_CODE <> " + HlcConst.PRG_STS_CD_COMPLETE.ToString());

        cmd.CommandText = sb.ToString();

        // id is the child task whose parents are being edited. It is bound once and used only in
        // the ON clause.
        cmd.Parameters.Add(new SQLiteParameter(":id", id));

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(cmd);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;

    }


    /// <summary>
    /// アクティビティステータスマスタData取得
    /// </summary>
    public DataTable getPrgSts(bool isEditList)
    {

        StringBuilder sbSql = new StringBuilder();

        // Status master for selection lists: code and name of the visible statuses, highest LVL
        // first, with no tie-break between equal levels.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("  PRG_STS_CODE ");
        sbSql.AppendLine(" ,PRG_STS_NM ");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine("  PRG_STS ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine("  LVL > 0 ");
        if (isEditList)
        {
            // The check uses the HLC "ALL" constant against PRG_STS_CODE.
            sbSql.Append(" AND PRG_STS_CODE <> ").AppendLine(HlcConst.HLC_TYPE_CODE_ALL.ToString());
        }
        sbSql.AppendLine(" ORDER BY ");
        sbSql.AppendLine("  LVL DESC ");


        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(sbSql.ToString(), sqlConnection);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }


    /// <summary>
    /// 行動計画一覧取得
    /// </summary>
    public DataTable getHlcList(
        int hlcTypeCode
      , int hlcSubTypeCode
      , int lvl
      , int linkCd
      , string word
      , string id
        )
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Builds the plan grid, one row per visible plan with its type name, level, title,
        // comment, cycle and update date. Filters for minimum level, type, sub type, search word,
        // a single ID and a link parent are joined with AND, and each optional one is added only
        // when its argument holds a real value.
        sb.AppendLine("SELECT ");
        sb.AppendLine("  MAN.ID            AS ID ");
        sb.AppendLine(" ,TPM.HLC_TYPE_NM   AS HLC_TYPE_NM ");
        sb.AppendLine(" ,MAN.LVL           AS LVL ");
        sb.AppendLine(" ,MAN.TITLE         AS TITLE ");
        sb.AppendLine(" ,MAN.COMMENT       AS COMMENT ");
        sb.AppendLine(" ,MAN.CYCLE_DT      AS CYCLE_DT ");
        sb.AppendLine(" ,MAN.UPDATE_DATE   AS UPDATE_DATE ");
        sb.AppendLine("FROM ");
        sb.AppendLine("   HLC_MAIN     MAN ");
        sb.AppendLine("  ,HLC_TYPE     TPM ");
        sb.AppendLine("  ,HLC_SUB_TYPE TPS ");
        sb.AppendLine("  ,DO_LOCATION_TYPE LOC ");

        sb.AppendLine("WHERE ");
        sb.AppendLine("      MAN.LVL > 0 ");
        sb.AppendLine("  AND TPM.LVL > 0 ");
        sb.AppendLine("  AND TPS.LVL > 0 ");
        sb.AppendLine("  AND LOC.LVL > 0 ");
        // The joins also act as filters. A plan whose type, type and sub type pair, or location
        // has no visible master row is not listed. LOC and TPS add no columns and serve only this
        // check. The sub type is matched as a pair with the type code.
        sb.AppendLine("  AND MAN.HLC_TYPE_CODE = TPM.HLC_TYPE_CODE ");
        sb.AppendLine("  AND MAN.HLC_TYPE_CODE = TPS.HLC_TYPE_CODE ");
        sb.AppendLine("  AND MAN.HLC_SUB_TYPE_CODE = TPS.HLC_SUB_TYPE_CODE ");
        sb.AppendLine("  AND MAN.DO_LOCATION_CODE  = LOC.DO_LOCATION_CODE ");
        // lvl is a minimum. With lvl 3, plans of level 3 and above stay. With lvl 1, every visible
        // plan passes, since LVL > 0 already applies.
        sb.AppendLine("  AND MAN.LVL >= :lvl ");
        // IDs 0 and 1 are always excluded from the plan list. They are written as quoted text, so
        // the comparison relies on SQLite column affinity to match integer IDs.
        sb.Append("  AND MAN.ID <>  '").Append(0).AppendLine("' ");
        sb.Append("  AND MAN.ID <>  '").Append(HlcConst.HLC_ID_LINK_ALL).AppendLine("' ");
        // Each "ALL" constant means no filter for that code, so the condition is left out.
        if (!HlcConst.HLC_TYPE_CODE_ALL.Equals(hlcTypeCode))
        {
            sb.AppendLine("  AND MAN.HLC_TYPE_CODE = :hlcTypeCode ");
        }
        if (!HlcConst.HLC_SUB_TYPE_CODE_ALL.Equals(hlcSubTypeCode))
        {
            sb.AppendLine("  AND MAN.HLC_SUB_TYPE_CODE = :hlcSubTypeCode ");
        }
        if (!String.IsNullOrEmpty(word))
        {
            sb.AppendLine(" AND (");
            // The same :word value is tested against title, tag and comment, so a match in any one
            // of these columns keeps the plan.
            sb.Append("     MAN.TITLE    LIKE :word ");
            sb.Append("  OR MAN.TAG      LIKE :word ");
            sb.Append("  OR MAN.COMMENT  LIKE :word ");
            sb.AppendLine(" )");
        }
        if (!String.IsNullOrEmpty(id))
        {
            sb.AppendLine("  AND MAN.ID = :id ");
        }
        // linkCd is read as a parent plan ID. Only plans that are active children of that parent
        // remain.
        if (!HlcConst.HLC_ID_LINK_ALL.Equals(linkCd))
        {
            sb.AppendLine(" AND MAN.ID IN ( ");
            sb.AppendLine("SELECT ");
            sb.AppendLine("  HL.ID ");
            sb.AppendLine("FROM ");
            sb.AppendLine("   HLC_MAIN HM ");
            sb.AppendLine("  ,HLC_LINK HL ");
            sb.AppendLine("WHERE ");
            sb.AppendLine("      HM.LVL > 0 ");
            sb.AppendLine("  AND HL.LVL > 0 ");
            sb.AppendLine("  AND HM.ID = HL.PARENT_ID ");
            // Example: with links (ID 5, PARENT_ID 9) and (ID 6, PARENT_ID 9) and linkCd 9, only
            // plans 5 and 6 stay. If plan 9 itself has LVL 0, the subquery finds nothing and the
            // list is empty.
            sb.Append(" AND HM.ID = :linkCd ");
            sb.AppendLine(") ");
        }

        sb.AppendLine("ORDER BY ");
        // Highest level first, and within a level the larger IDs come first.
        sb.AppendLine("   MAN.LVL      DESC ");
        sb.AppendLine("  ,MAN.ID       DESC ");


        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(new SQLiteParameter(":hlcTypeCode", hlcTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":hlcSubTypeCode", hlcSubTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":lvl", lvl));
        cmd.Parameters.Add(new SQLiteParameter(":linkCd", linkCd));
        // The word becomes a contains pattern, so "abc" is bound as "%abc%". SQLite's LIKE ignores
        // case for ASCII letters by default, so "ABC" finds the same rows.
        cmd.Parameters.Add(new SQLiteParameter(":word", '%' + word + '%'));
        cmd.Parameters.Add(new SQLiteParameter(":id", id));

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(cmd);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        dtAdapter.Dispose();
        cmd.Dispose();
        return dt;
    }

    /// <summary>
    /// リンク行動計画一覧取得
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns></returns>
    public List<HlcMainVO> getLinkHlcMainVOList(int id)
    {
        // Returns the parent plans of plan id. Each active HLC_LINK row with ID = id leads to its
        // PARENT_ID plan, which is kept when that plan is visible, of link type and not the "link
        // all" plan. The list is empty, never null, when nothing matches.
        List<HlcMainVO> hlcMainList = new List<HlcMainVO>();

        IDbCommand cmd = null;
        IDataReader dataReader = null;
        SQLiteCommand cmdSql = sqlConnection.CreateCommand();
        cmd = cmdSql;

        // cmdSql and cmd are the same object. The using block disposes it after the reader has
        // been closed.
        using (cmdSql)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("   HM.ID");
            sb.AppendLine("  ,HM.HLC_TYPE_CODE");
            sb.AppendLine("  ,HM.HLC_SUB_TYPE_CODE");
            sb.AppendLine("  ,HM.LVL");
            sb.AppendLine("  ,HM.TITLE");
            sb.AppendLine("  ,HM.TAG");
            sb.AppendLine("  ,HM.COMMENT");
            sb.AppendLine("  ,HM.DO_DATE");
            sb.AppendLine("  ,HM.DEF_COST");
            sb.AppendLine("  ,HM.WAIT_PS");
            sb.AppendLine("  ,HM.CYCLE_DT");
            sb.AppendLine("  ,HM.ACH_PS");
            sb.AppendLine("  ,HM.DO_LOCATION_CODE");
            sb.AppendLine("FROM ");
            sb.AppendLine(" HLC_LINK      HL ");
            sb.AppendLine(",HLC_MAIN      HM ");

            sb.AppendLine("WHERE ");
            sb.AppendLine("      HM.LVL > 0 ");
            sb.AppendLine("  AND HM.ID = HL.PARENT_ID ");
            sb.AppendLine("  AND HL.LVL > 0 ");
            sb.AppendLine("  AND HL.ID = :id ");
            sb.Append(" AND HM.HLC_TYPE_CODE     = ").Append(HlcConst.HLC_TYPE_CODE_LINK.ToString()).AppendLine(" ");
            sb.Append(" AND HM.ID <> ").AppendLine(HlcConst.HLC_ID_LINK_ALL.ToString());
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("  HM.LVL DESC ");
            sb.AppendLine(" ,HM.HLC_SUB_TYPE_CODE ");


            cmd.CommandText = sb.ToString();

            cmd.Parameters.Add(new SQLiteParameter(":id", id));

            using (dataReader = cmd.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    HlcMainVO hlcMain = new HlcMainVO();

                    // The first four columns are read with GetInt32, so a NULL in ID, type, sub
                    // type or LVL throws here. The remaining columns pass through setValueString
                    // and setValueInt, which turn NULL into "" and 0.
                    hlcMain.ID = dataReader.GetInt32(0);
                    hlcMain.HLC_TYPE_CODE = dataReader.GetInt32(1);
                    hlcMain.HLC_SUB_TYPE_CODE = dataReader.GetInt32(2);
                    hlcMain.LVL = dataReader.GetInt32(3);

                    // setValueString casts to string, so if SQLite returns one of these text
                    // columns as a number, the cast throws InvalidCastException.
                    setValueString(out hlcMain.TITLE, dataReader.GetValue(4));
                    setValueString(out hlcMain.TAG, dataReader.GetValue(5));
                    setValueString(out hlcMain.COMMENT, dataReader.GetValue(6));
                    setValueString(out hlcMain.DO_DATE, dataReader.GetValue(7));
                    setValueInt(out hlcMain.DEF_COST, dataReader.GetValue(8));
                    setValueInt(out hlcMain.WAIT_PS, dataReader.GetValue(9));
                    setValueInt(out hlcMain.CYCLE_DT, dataReader.GetValue(10));
                    setValueInt(out hlcMain.ACH_PS, dataReader.GetValue(11));
                    setValueInt(out hlcMain.DO_LOCATION_CODE, dataReader.GetValue(12));

                    hlcMainList.Add(hlcMain);


                }
            }




        }



        return hlcMainList;
    }





    /// <summary>
    /// アクティビティ一覧取得
    /// </summary>
    public DataTable getHlcTrxList(
        int actTypeCode
      , int actSubTypeCode
      , int hlcTypeCode
      , int hlcSubTypeCode
      , int prgStsCd
      , int lvl
      , string word
      , string id
      , string planDateFrom
      , string planDateTo
      , string doDateFrom
      , string doDateTo
      , int linkCd
      , int dispGridType
      )
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        sb.AppendLine("SELECT ");

        // dispGridType picks the column set: 0 is the full grid and 1 is a short grid. Any other
        // value appends no columns, which leaves "SELECT FROM", and Fill then throws a SQLite
        // syntax error.
        switch (dispGridType){
            case 0:
                sb.AppendLine("  MAN.ID                AS ID ");
                sb.AppendLine(" ,TPM.HLC_TYPE_NM       AS HLC_TYPE_NM ");
                sb.AppendLine(" ,APS.ACT_SUB_TYPE_NM   AS ACT_SUB_TYPE_NM ");
                sb.AppendLine(" ,MAN.LVL               AS LVL ");
                sb.AppendLine(" ,MAN.TITLE             AS TITLE ");
                sb.AppendLine(" ,MAN.ACT_COMMENT       AS ACT_COMMENT ");
                sb.AppendLine(" ,MAN.PLAN_DT           AS PLAN_DT ");
                sb.AppendLine(" ,MAN.DO_DT             AS DO_DT ");
                sb.AppendLine(" ,PGS.PRG_STS_NM        AS PRG_STS_NM");
                // MASTER_TITLE is the title of the plan the task belongs to, reached through the
                // task's PARENT_ID.
                sb.AppendLine(" ,MST.TITLE             AS MASTER_TITLE ");
                sb.AppendLine(" ,MAN.UPDATE_DATE       AS UPDATE_DATE ");
                break;
            case 1:
                // The short grid adds a days-left figure. That figure counts from
                // CURRENT_TIMESTAMP, which SQLite gives in UTC, and a DO_DT without a time is read
                // as midnight UTC, so LIMIT_DT changes at UTC midnight rather than local midnight.
                sb.AppendLine("  MAN.ID                AS ID ");
                sb.AppendLine(" ,MAN.LVL               AS LVL ");
                sb.AppendLine(" ,APS.ACT_SUB_TYPE_NM   AS ACT_SUB_TYPE_NM ");
                // Difference in epoch seconds divided down to whole days using integer arithmetic,
                // which truncates toward zero. 172800 seconds gives 2, 129600 (1.5 days) gives 1,
                // and -43200 (half a day past) gives 0. '/' is turned into '-' because strftime
                // reads only dash-separated dates. An empty or unparsable DO_DT makes strftime
                // NULL, so LIMIT_DT is NULL.
                sb.AppendLine(" ,(strftime('%s', REPLACE(DO_DT,'/','-')) - strftime('%s', CURRENT_TIMESTAMP)) / 60 / 60 / 24 AS LIMIT_DT ");
                sb.AppendLine(" ,MAN.TITLE             AS TITLE ");
                break;

        }


        sb.AppendLine("FROM ");
        // Eight tables are joined by conditions in WHERE, all as inner joins. Each join drops a
        // task whose code has no visible master row: a task with a status missing from PRG_STS, or
        // whose sub type master has LVL 0, is not listed. TPS, APM and LOC add no columns and act
        // only as such filters.
        sb.AppendLine("   HLC_TRX      MAN ");
        sb.AppendLine("  ,HLC_TYPE     TPM ");
        sb.AppendLine("  ,HLC_SUB_TYPE TPS ");
        sb.AppendLine("  ,ACT_TYPE     APM ");
        sb.AppendLine("  ,ACT_SUB_TYPE APS ");
        sb.AppendLine("  ,PRG_STS      PGS ");
        sb.AppendLine("  ,DO_LOCATION_TYPE LOC ");
        sb.AppendLine("  ,HLC_MAIN     MST ");

        sb.AppendLine("WHERE ");
        sb.AppendLine("      MAN.LVL > 0 ");
        sb.AppendLine("  AND TPM.LVL > 0 ");
        sb.AppendLine("  AND TPS.LVL > 0 ");
        sb.AppendLine("  AND APM.LVL > 0 ");
        sb.AppendLine("  AND APS.LVL > 0 ");
        sb.AppendLine("  AND PGS.LVL > 0 ");
        sb.AppendLine("  AND LOC.LVL > 0 ");
        sb.AppendLine("  AND MAN.HLC_TYPE_CODE = TPM.HLC_TYPE_CODE ");
        sb.AppendLine("  AND MAN.HLC_TYPE_CODE = TPS.HLC_TYPE_CODE ");
        sb.AppendLine("  AND MAN.HLC_SUB_TYPE_CODE = TPS.HLC_SUB_TYPE_CODE ");
        sb.AppendLine("  AND MAN.ACT_TYPE_CODE = APM.ACT_TYPE_CODE ");
        // The activity sub type is matched as a pair with the activity type, in the same way as
        // the plan sub type with the plan type above.
        sb.AppendLine("  AND MAN.ACT_TYPE_CODE = APS.ACT_TYPE_CODE ");
        sb.AppendLine("  AND MAN.ACT_SUB_TYPE_CODE = APS.ACT_SUB_TYPE_CODE ");
        sb.AppendLine("  AND MAN.PRG_STS_CODE  = PGS.PRG_STS_CODE ");
        sb.AppendLine("  AND MAN.DO_LOCATION_CODE  = LOC.DO_LOCATION_CODE ");
        // Inner join on the parent plan: a task whose PARENT_ID has no HLC_MAIN row is left out of
        // the list. MST has no LVL filter, so tasks of hidden plans still appear.
        sb.AppendLine("  AND (MAN.PARENT_ID = MST.ID) ");
        sb.Append("  AND MAN.ID <>  '").Append(HlcConst.HLC_ID_LINK_ALL).AppendLine("' ");
        sb.AppendLine("  AND MAN.LVL >= :lvl ");
        if (!HlcConst.HLC_TYPE_CODE_ALL.Equals(hlcTypeCode))
        {
            sb.AppendLine("  AND MAN.HLC_TYPE_CODE = :hlcTypeCode ");
        }
        if (!HlcConst.HLC_SUB_TYPE_CODE_ALL.Equals(hlcSubTypeCode))
        {
            sb.AppendLine("  AND MAN.HLC_SUB_TYPE_CODE = :hlcSubTypeCode ");
        }
        if (!HlcConst.ACT_TYPE_CODE_ALL.Equals(actTypeCode))
        {
            sb.AppendLine("  AND MAN.ACT_TYPE_CODE = :actTypeCode ");
        }
        if (!HlcConst.ACT_SUB_TYPE_CODE_ALL.Equals(actSubTypeCode))
        {
            sb.AppendLine("  AND MAN.ACT_SUB_TYPE_CODE = :actSubTypeCode ");
        }
        if (!HlcConst.PRG_STS_CD_ALL.Equals(prgStsCd))
        {
            // This choice is not a real status code. It expands to the two statuses DO and WAIT,
            // so the :prgStsCd parameter is not used in that case.
            if (HlcConst.PRG_STS_CD_NOT_COMPLETE.Equals(prgStsCd))
            {
                sb.AppendLine("  AND MAN.PRG_STS_CODE IN (" + HlcConst.PRG_STS_CD_DO + "," + HlcConst.PRG_STS_CD_WAIT + ") ");
            }
            else
            {
                sb.AppendLine("  AND MAN.PRG_STS_CODE = :prgStsCd ");
            }
        }
        if (!String.IsNullOrEmpty(word))
        {
            sb.AppendLine(" AND (");
            sb.AppendLine("     MAN.TITLE         LIKE :word ");
            sb.AppendLine("  OR MAN.CAUSE         LIKE :word ");
            sb.AppendLine("  OR MAN.PHENOM        LIKE :word ");
            sb.AppendLine("  OR MAN.COUNTER_PLAN  LIKE :word ");
            sb.AppendLine("  OR MAN.ACT_COMMENT   LIKE :word ");
            sb.AppendLine(" )");
        }
        if (!String.IsNullOrEmpty(id))
        {
            // Here id filters by parent plan, not by task ID, so passing a plan's ID lists that
            // plan's tasks. In getHlcList the same argument name selects a single plan.
            sb.Append("  AND MAN.PARENT_ID = :id ");
        }
        if (!String.IsNullOrEmpty(planDateFrom))
        {
            sb.AppendLine("  AND (");
            // Both sides go through the same '/' to '-' rewrite so that slash-formatted dates
            // compare as epoch seconds.
            sb.AppendLine("     strftime('%s', REPLACE(MAN.PLAN_DT,'/','-')) >= strftime('%s', REPLACE(:planDateFrom,'/','-')) ");
            // A row with an empty or unparsable PLAN_DT passes, so tasks without a plan date are
            // never hidden by this bound. An unparsable filter value disables the bound entirely.
            sb.AppendLine("  OR MAN.PLAN_DT = '' OR strftime('%s', REPLACE(MAN.PLAN_DT,'/','-')) IS NULL OR strftime('%s', REPLACE(:planDateFrom,'/','-')) IS NULL ");
            sb.AppendLine("  ) ");
        }
        if (!String.IsNullOrEmpty(planDateTo))
        {
            sb.AppendLine("  AND (");
            // A bound given as a bare date means midnight at its start. A PLAN_DT that also
            // carries a time of day on that same date therefore compares greater and falls outside
            // the range.
            sb.AppendLine("     strftime('%s', REPLACE(MAN.PLAN_DT,'/','-')) <= strftime('%s', REPLACE(:planDateTo,'/','-')) ");
            // Same pass-through rule as the lower bound: empty or unparsable dates on either side
            // do not exclude the row.
            sb.AppendLine("  OR MAN.PLAN_DT = '' OR strftime('%s', REPLACE(MAN.PLAN_DT,'/','-')) IS NULL OR strftime('%s', REPLACE(:planDateTo,'/','-')) IS NULL ");
            sb.AppendLine("  ) ");
        }
        if (!String.IsNullOrEmpty(doDateFrom))
        {
            // No pass-through here. An empty or unparsable DO_DT makes the comparison NULL and the
            // row is dropped whenever a do-date bound is given.
            sb.AppendLine("  AND (strftime('%s', REPLACE(MAN.DO_DT,'/','-')) >= strftime('%s', REPLACE(:doDateFrom,'/','-'))) ");
        }
        if (!String.IsNullOrEmpty(doDateTo))
        {
            // The same midnight rule as the plan upper bound applies: a DO_DT with a time later on
            // the bound's date is left out.
            sb.AppendLine("  AND (strftime('%s', REPLACE(MAN.DO_DT,'/','-')) <= strftime('%s', REPLACE(:doDateTo,'/','-'))) ");
        }
        if (!HlcConst.HLC_ID_LINK_ALL.Equals(linkCd))
        {
            // This choice lists only tasks that are not the child of any active link. Which parent
            // the link has does not matter, so :linkCd is not used.
            if (HlcConst.HLC_ID_NOT_LINK_ONLY.Equals(linkCd))
            {
                sb.AppendLine(" AND MAN.ID NOT IN ( ");
                sb.AppendLine("SELECT ");
                sb.AppendLine("  HL.ID ");
                sb.AppendLine("FROM ");
                sb.AppendLine("   HLC_TRX HM ");
                sb.AppendLine("  ,HLC_TRX_LINK HL ");
                sb.AppendLine("WHERE ");
                sb.AppendLine("      HM.LVL > 0 ");
                sb.AppendLine("  AND HL.LVL > 0 ");
                sb.AppendLine("  AND HM.ID = HL.PARENT_ID ");
                sb.AppendLine(") ");
            }
            else
            {
                // Any other value is taken as a parent task ID, and only its active children are
                // kept.
                sb.AppendLine(" AND MAN.ID IN ( ");
                sb.AppendLine("SELECT ");
                sb.AppendLine("  HL.ID ");
                sb.AppendLine("FROM ");
                sb.AppendLine("   HLC_TRX HM ");
                sb.AppendLine("  ,HLC_TRX_LINK HL ");
                sb.AppendLine("WHERE ");
                sb.AppendLine("      HM.LVL > 0 ");
                sb.AppendLine("  AND HL.LVL > 0 ");
                sb.AppendLine("  AND HM.ID = HL.PARENT_ID ");
                sb.AppendLine("  AND HM.ID = :linkCd ");
                sb.AppendLine(") ");
            }
        }


        sb.AppendLine("ORDER BY ");
        // Tasks are grouped by activity sub type code, highest first, before level is considered.
        // The later keys only order tasks inside one sub type and level.
        sb.AppendLine("   MAN.ACT_SUB_TYPE_CODE DESC ");
        sb.AppendLine("  ,MAN.LVL      DESC ");
        // DO_DT IS '' gives 0 for dated rows and 1 for empty ones, so tasks without a do date sort
        // after dated tasks of the same sub type and level.
        sb.AppendLine("  ,MAN.DO_DT IS '' ");
        // Dates are compared as text here. Slash-formatted values with zero-padded parts keep
        // chronological order that way.
        sb.AppendLine("  ,MAN.DO_DT       ");
        sb.AppendLine("  ,MAN.TITLE       ");
        // ID DESC is the last tie-break, so tasks equal on every earlier key come out with the
        // larger ID first, and the order repeats from call to call.
        sb.AppendLine("  ,MAN.ID       DESC ");


        cmd.CommandText = sb.ToString();

        // Every parameter is added whether or not its clause was appended, so each optional filter
        // only has to add its SQL text.
        cmd.Parameters.Add(new SQLiteParameter(":hlcTypeCode", hlcTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":hlcSubTypeCode", hlcSubTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":actTypeCode", actTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":actSubTypeCode", actSubTypeCode));
        cmd.Parameters.Add(new SQLiteParameter(":lvl", lvl));
        cmd.Parameters.Add(new SQLiteParameter(":prgStsCd", prgStsCd));
        // Wrapped in '%' for a contains match. A '%' or '_' typed by the user acts as a wildcard
        // too. With a null word the clause is absent, so "%%" is never used.
        cmd.Parameters.Add(new SQLiteParameter(":word", '%' + word + '%'));
        cmd.Parameters.Add(new SQLiteParameter(":id", id));
        cmd.Parameters.Add(new SQLiteParameter(":planDateFrom", planDateFrom));
        cmd.Parameters.Add(new SQLiteParameter(":doDateFrom", doDateFrom));
        cmd.Parameters.Add(new SQLiteParameter(":planDateTo", planDateTo));
        cmd.Parameters.Add(new SQLiteParameter(":doDateTo", doDateTo));
        cmd.Parameters.Add(new SQLiteParameter(":linkCd", linkCd));

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(cmd);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }








    /// <summary>
    /// ファイル一覧取得
    /// </summary>
    public DataTable getFileInfoList(string searchStr, bool isContainDir, bool isContainTaskRelation, int fileType)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Builds the file grid from DIR_FILE_INFO joined to its file type name. Only visible rows
        // with a visible file type appear, and the search text is matched against name, full path
        // or comment.
        sb.AppendLine("SELECT ");
        sb.AppendLine("   DF.ID");
        sb.AppendLine("  ,DF.DIR_ID");
        sb.AppendLine("  ,FT.FILE_TYPE_NM");
        sb.AppendLine("  ,DF.LVL");
        sb.AppendLine("  ,DF.FILE_NAME");
        sb.AppendLine("  ,DF.FILE_FULL_PATH");
        sb.AppendLine("  ,DF.CMT");
        sb.AppendLine("  ,DF.ACCESS_COUNT");
        sb.AppendLine("  ,DF.UPDATE_DATE");
        sb.AppendLine("FROM ");
        sb.AppendLine("  DIR_FILE_INFO DF ");
        sb.AppendLine(" ,FILE_TYPE     FT ");
        sb.AppendLine("WHERE ");
        sb.AppendLine("     DF.LVL > 0 ");
        sb.AppendLine(" AND FT.LVL > 0 ");
        sb.AppendLine(" AND DF.FILE_TYPE_CODE = FT.FILE_TYPE_CODE ");
        if (!String.IsNullOrEmpty(searchStr))
        {
            sb.AppendLine(" AND (");
            sb.AppendLine("    DF.FILE_NAME LIKE :searchStr ");
            sb.AppendLine(" OR DF.FILE_FULL_PATH LIKE :searchStr ");
            sb.AppendLine(" OR DF.CMT LIKE :searchStr ");
            sb.AppendLine(" ) ");
        }
        // DIR_TYPE_CODE 4 is the value getFileInfoVOList uses for non-directory rows.
        if (!isContainDir)
        {
            sb.Append(" AND DF.DIR_TYPE_CODE =").Append(HlcConst.DIR_TYPE_CODE_MARK_FILE).AppendLine(" ");
        }
        // Without task relations, only rows with DIR_ID 0 are kept.
        if (!isContainTaskRelation)
        {
            sb.Append(" AND DF.DIR_ID = 0 ");
        }
        // fileType 0 means no file type filter. getFileType leaves code 0 out of its edit list for
        // the same reason.
        if (!HlcConst.FILE_TYPE_CODE_ALL.Equals(fileType))
        {
            sb.AppendLine(" AND DF.FILE_TYPE_CODE = :fileType ");
        }
        sb.AppendLine(" ORDER BY ");
        // The most recently updated rows come first, and ACCESS_COUNT and INSERT_DATE only break
        // ties. UPDATE_DATE is sorted as stored text, so the order is chronological only if the
        // stored format sorts that way.
        sb.AppendLine("   DF.UPDATE_DATE DESC ");
        sb.AppendLine("  ,DF.ACCESS_COUNT DESC ");
        sb.AppendLine("  ,DF.INSERT_DATE DESC ");


        cmd.CommandText = sb.ToString();

        // With an empty searchStr the LIKE clause is absent, and the "%%" pattern bound here goes
        // unused.
        cmd.Parameters.Add(new SQLiteParameter(":searchStr", '%' + searchStr + '%'));
        cmd.Parameters.Add(new SQLiteParameter(":fileType", fileType));

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(cmd);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }



    /// <summary>
    /// 行動計画からアクティビティを複製登録する
    /// </summary>
    /// <returns>登録件数</returns>
    public int insertCopyTrx(int id, string planDate, string planTime, string planCost, string doDate, string doTime, string doCost, string prgStsCd, string title, string comment)
    {
        int result = 0;

        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Creates one task in HLC_TRX from the plan with the given id in a single INSERT ...
        // SELECT, so reading the plan row and writing the task happen in one statement. Plan
        // columns supply parent, plan type and sub type, level and location. The arguments supply
        // status and the plan and do dates and times.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_TRX ");
        sb.AppendLine(" (");
        sb.AppendLine("  PARENT_ID");
        sb.AppendLine(" ,ACT_TYPE_CODE");
        sb.AppendLine(" ,ACT_SUB_TYPE_CODE");
        sb.AppendLine(" ,PRG_STS_CODE");
        sb.AppendLine(" ,HLC_TYPE_CODE");
        sb.AppendLine(" ,HLC_SUB_TYPE_CODE");
        sb.AppendLine(" ,LVL");
        sb.AppendLine(" ,TITLE");
        sb.AppendLine(" ,ACT_COMMENT");
        sb.AppendLine(" ,PLAN_DT");
        sb.AppendLine(" ,PLAN_TM");
        sb.AppendLine(" ,PLAN_COST");
        sb.AppendLine(" ,DO_DT");
        sb.AppendLine(" ,DO_TM");
        sb.AppendLine(" ,DO_COST");
        sb.AppendLine(" ,DO_LOCATION_CODE");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine(") ");
        // INSERT ... SELECT copies one plan row into a new task. If :id matches no HLC_MAIN row,
        // nothing is inserted and 0 is returned.
        sb.AppendLine("SELECT ");
        // The plan's ID becomes the task's PARENT_ID. getHlcTrxList uses that column to show the
        // parent plan's title, and its id argument filters tasks by it.
        sb.AppendLine("  ID ");
        // Copied rows always get the task activity type and sub type, whatever the plan held.
        sb.Append(" ,'").Append(HlcConst.ACT_TYPE_CODE_TASK).AppendLine("' ");
        sb.Append(" ,'").Append(HlcConst.ACT_SUB_TYPE_CODE_TASK).AppendLine("' ");
        // The status comes from the argument, not from the plan, and is bound as text. The PGS
        // join in getHlcTrxList lists the copy only if the stored value matches a visible
        // PRG_STS_CODE.
        sb.AppendLine(" ,:prgStsCd ");
        sb.AppendLine(" ,HLC_TYPE_CODE");
        sb.AppendLine(" ,HLC_SUB_TYPE_CODE");
        sb.AppendLine(" ,LVL");
        // An empty or null title keeps the plan's TITLE. Otherwise the given text replaces it.
        if (String.IsNullOrEmpty(title)){
            sb.AppendLine(" ,TITLE ");
        } else {
            sb.AppendLine(" ,:title ");
        }
        if (String.IsNullOrEmpty(comment))
        {
            // An empty comment is stored as '' and is never NULL.
            sb.AppendLine(" ,'' ");
        }
        else
        {
            sb.AppendLine(" ,:comment ");
        }
        sb.AppendLine(" ,:planDate ");
        sb.AppendLine(" ,:planTime ");
        // An empty cost falls back to the plan's DEF_COST. The same rule applies to the do cost
        // below.
        if (String.IsNullOrEmpty(planCost))
        {
            sb.AppendLine(" ,DEF_COST");
        }else{
            sb.AppendLine(" ,:planCost ");
        }
        sb.AppendLine(" ,:doDate ");
        sb.AppendLine(" ,:doTime ");
        if (String.IsNullOrEmpty(doCost))
        {
            sb.AppendLine(" ,DEF_COST");
        }
        else
        {
            sb.AppendLine(" ,:doCost ");
        }
        sb.AppendLine(" ,DO_LOCATION_CODE");
        // dt is appended as text through DateTime.ToString, so the stored format follows the
        // current culture. The parameterised inserts below bind the same DateTime and may store a
        // different text form. Comparisons of UPDATE_DATE as text depend on which path wrote the
        // row.
        sb.Append(" ,'").Append(dt).AppendLine("'");
        sb.Append(" ,'").Append(dt).AppendLine("'");
        sb.AppendLine("FROM ");
        sb.AppendLine(" HLC_MAIN ");
        // The SELECT has no LVL test, so a hidden plan (LVL 0) can still be copied. The task then
        // takes LVL 0, which hides it from every list here.
        sb.AppendLine("WHERE ");
        sb.Append(" ID = :id ");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add(new SQLiteParameter(":id", id));
        // Null strings are bound as '' so the copied row holds empty text rather than NULL in
        // these columns.
        cmd.Parameters.Add(new SQLiteParameter(":prgStsCd", prgStsCd ?? ""));
        cmd.Parameters.Add(new SQLiteParameter(":title", title));
        cmd.Parameters.Add(new SQLiteParameter(":comment", comment));
        cmd.Parameters.Add(new SQLiteParameter(":planDate", planDate ?? ""));
        cmd.Parameters.Add(new SQLiteParameter(":planTime", planTime ?? ""));
        // A non-empty cost is bound as the given string. A numeric string such as "30" is stored
        // as 30 when the column has numeric affinity, while non-numeric text stays text, and
        // setValueInt later reads such text as 0.
        cmd.Parameters.Add(new SQLiteParameter(":planCost", planCost));
        cmd.Parameters.Add(new SQLiteParameter(":doDate", doDate ?? ""));
        cmd.Parameters.Add(new SQLiteParameter(":doTime", doTime ?? ""));
        cmd.Parameters.Add(new SQLiteParameter(":doCost", doCost));

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }

    /// <summary>
    /// リンクアクティビティ一覧取得
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="isLink">true:リンク元を取得 false:リンク先を取得</param>
    /// <returns></returns>
    public List<HlcTrxVO> getLinkHlcTrxVOList(int id, bool isLink)
    {
        List<HlcTrxVO> hlcTrxList = new List<HlcTrxVO>();

        IDbCommand cmd = null;
        IDataReader dataReader = null;
        SQLiteCommand cmdSql = sqlConnection.CreateCommand();
        cmd = cmdSql;

        using (cmdSql)
        {
            StringBuilder sb = new StringBuilder();
            // Reads tasks across HLC_TRX_LINK in either direction. The list is empty, never null,
            // when no active link matches.
            sb.AppendLine("SELECT ");
            sb.AppendLine("   HM.ID");
            sb.AppendLine("  ,HM.PARENT_ID");
            sb.AppendLine("  ,HM.ACT_TYPE_CODE");
            sb.AppendLine("  ,HM.ACT_SUB_TYPE_CODE");
            sb.AppendLine("  ,HM.PRG_STS_CODE");
            sb.AppendLine("  ,HM.HLC_TYPE_CODE");
            sb.AppendLine("  ,HM.HLC_SUB_TYPE_CODE");
            sb.AppendLine("  ,HM.LVL");
            sb.AppendLine("  ,HM.TITLE");
            sb.AppendLine("  ,HM.CAUSE");
            sb.AppendLine("  ,HM.PHENOM");
            sb.AppendLine("  ,HM.COUNTER_PLAN");
            sb.AppendLine("  ,HM.ACT_COMMENT");
            sb.AppendLine("  ,HM.PLAN_DT");
            sb.AppendLine("  ,HM.PLAN_TM");
            sb.AppendLine("  ,HM.PLAN_COST");
            sb.AppendLine("  ,HM.DO_DT");
            sb.AppendLine("  ,HM.DO_TM");
            sb.AppendLine("  ,HM.DO_COST");
            sb.AppendLine("  ,HM.DO_LOCATION_CODE");

            sb.AppendLine("FROM ");
            sb.AppendLine(" HLC_TRX_LINK HL ");
            sb.AppendLine(",HLC_TRX      HM ");

            sb.AppendLine("WHERE ");
            sb.AppendLine("      HM.LVL > 0 ");
            sb.AppendLine("  AND HL.LVL > 0 ");
            // true returns the link parents of id, restricted to link-type rows and excluding the
            // "link all" row. false returns the children of id, with no type restriction.
            if(isLink){
                sb.AppendLine("  AND HM.ID = HL.PARENT_ID ");
                sb.AppendLine("  AND HL.ID = :id ");
                sb.Append(" AND HM.HLC_TYPE_CODE     = ").Append(HlcConst.HLC_TYPE_CODE_LINK.ToString()).AppendLine(" ");
                sb.Append(" AND HM.ID <> ").AppendLine(HlcConst.HLC_ID_LINK_ALL.ToString());
            }else{
                sb.AppendLine("  AND HM.ID = HL.ID ");
                sb.AppendLine("  AND HL.PARENT_ID = :id ");
            }


           cmd.CommandText = sb.ToString();
            cmd.Parameters.Add(new SQLiteParameter(":id", id));

            // Columns are read by position, so these indexes must follow the SELECT order above.
            using (dataReader = cmd.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    HlcTrxVO hlcTrx = new HlcTrxVO();

                    // As in getLinkHlcMainVOList, the first eight columns use GetInt32 and throw
                    // on NULL, while the rest default to "" or 0.
                    hlcTrx.ID = dataReader.GetInt32(0);
                    hlcTrx.PARENT_ID = dataReader.GetInt32(1);
                    hlcTrx.ACT_TYPE_CODE = dataReader.GetInt32(2);
                    hlcTrx.ACT_SUB_TYPE_CODE = dataReader.GetInt32(3);
                    hlcTrx.PRG_STS_CODE = dataReader.GetInt32(4);
                    hlcTrx.HLC_TYPE_CODE = dataReader.GetInt32(5);
                    hlcTrx.HLC_SUB_TYPE_CODE = dataReader.GetInt32(6);
                    hlcTrx.LVL = dataReader.GetInt32(7);
                    setValueString(out hlcTrx.TITLE, dataReader.GetValue(8));
                    setValueString(out hlcTrx.CAUSE, dataReader.GetValue(9));
                    setValueString(out hlcTrx.PHENOM, dataReader.GetValue(10));
                    setValueString(out hlcTrx.COUNTER_PLAN, dataReader.GetValue(11));
                    setValueString(out hlcTrx.ACT_COMMENT, dataReader.GetValue(12));
                    setValueString(out hlcTrx.PLAN_DT, dataReader.GetValue(13));
                    setValueString(out hlcTrx.PLAN_TM, dataReader.GetValue(14));
                    setValueInt(out hlcTrx.PLAN_COST, dataReader.GetValue(15));
                    setValueString(out hlcTrx.DO_DT, dataReader.GetValue(16));
                    setValueString(out hlcTrx.DO_TM, dataReader.GetValue(17));
                    setValueInt(out hlcTrx.DO_COST, dataReader.GetValue(18));
                    setValueInt(out hlcTrx.DO_LOCATION_CODE, dataReader.GetValue(19));

                    hlcTrxList.Add(hlcTrx);
                }
            }




        }



        return hlcTrxList;
    }
    /// <summary>
    /// アクティビティマスタDB取得
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns></returns>
    public HlcMainVO getHlcMain(int id)
    {

        IDataReader dataReader = null;
        SQLiteCommand cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder(512);
        HlcMainVO hlcMain = null;
        StringBuilder sbSql = new StringBuilder();

        // Reads one plan by ID with no LVL test, so hidden plans are returned too. It returns null
        // when no row has that ID, so callers must check the result before use. getHlcTrx returns
        // an empty VO instead.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("   ID");
        sbSql.AppendLine("  ,HLC_TYPE_CODE");
        sbSql.AppendLine("  ,HLC_SUB_TYPE_CODE");
        sbSql.AppendLine("  ,LVL");
        sbSql.AppendLine("  ,TITLE");
        sbSql.AppendLine("  ,TAG");
        sbSql.AppendLine("  ,COMMENT");
        sbSql.AppendLine("  ,DO_DATE");
        sbSql.AppendLine("  ,DEF_COST");
        sbSql.AppendLine("  ,WAIT_PS");
        sbSql.AppendLine("  ,CYCLE_DT");
        sbSql.AppendLine("  ,ACH_PS");
        sbSql.AppendLine("  ,DO_LOCATION_CODE");
        sbSql.AppendLine("  ,INSERT_DATE");
        sbSql.AppendLine("  ,UPDATE_DATE");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine(" HLC_MAIN ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine(" ID = :id");


        cmd.CommandText = sbSql.ToString();

        // The int id is bound as a string. SQLite column affinity still lets it match an integer
        // ID.
        cmd.Parameters.Add("id", DbType.String).Value = id;

        using (dataReader = cmd.ExecuteReader())
        {
            // Each row read creates a new VO, so if several rows matched, the last one is
            // returned.
            while (dataReader.Read())
            {
                hlcMain = new HlcMainVO();

                hlcMain.ID = dataReader.GetInt32(0);
                hlcMain.HLC_TYPE_CODE = dataReader.GetInt32(1);
                hlcMain.HLC_SUB_TYPE_CODE = dataReader.GetInt32(2);
                hlcMain.LVL = dataReader.GetInt32(3);

                setValueString(out hlcMain.TITLE, dataReader.GetValue(4));
                setValueString(out hlcMain.TAG, dataReader.GetValue(5));
                setValueString(out hlcMain.COMMENT, dataReader.GetValue(6));
                setValueString(out hlcMain.DO_DATE, dataReader.GetValue(7));
                setValueInt(out hlcMain.DEF_COST, dataReader.GetValue(8));
                setValueInt(out hlcMain.WAIT_PS, dataReader.GetValue(9));
                setValueInt(out hlcMain.CYCLE_DT, dataReader.GetValue(10));
                setValueInt(out hlcMain.ACH_PS, dataReader.GetValue(11));
                setValueInt(out hlcMain.DO_LOCATION_CODE, dataReader.GetValue(12));
                // INSERT_DATE and UPDATE_DATE come back as the stored text, in whatever format the
                // writing method produced.
                setValueString(out hlcMain.INSERT_DATE, dataReader.GetValue(13));
                setValueString(out hlcMain.UPDATE_DATE, dataReader.GetValue(14));
            }


        }


        cmd.Dispose();
        return hlcMain;

    }


    /// <summary>
    /// 行動計画を登録する
    /// </summary>
    /// <param name="hlcMain">行動計画VO</param>
    /// <returns>登録件数</returns>
    public int insertHlcMain(HlcMainVO hlcMain)
    {
        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Inserts one plan. ID is not in the column list, so the table assigns it. The method
        // returns the row count, not the new ID, and getHlcMainIdMax can read the highest ID
        // afterwards on the same connection.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_MAIN ");
        sb.AppendLine("  (");
        sb.AppendLine("   HLC_TYPE_CODE");
        sb.AppendLine("  ,HLC_SUB_TYPE_CODE");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,TITLE");
        sb.AppendLine("  ,TAG");
        sb.AppendLine("  ,COMMENT");
        sb.AppendLine("  ,DO_DATE");
        sb.AppendLine("  ,DEF_COST");
        sb.AppendLine("  ,WAIT_PS");
        sb.AppendLine("  ,CYCLE_DT");
        sb.AppendLine("  ,ACH_PS");
        sb.AppendLine("  ,DO_LOCATION_CODE");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("  :HlcTypeCode");
        sb.AppendLine(" ,:HlcSubTypeCode");
        sb.AppendLine(" ,:Lvl");
        sb.AppendLine(" ,:Title");
        sb.AppendLine(" ,:Tag");
        sb.AppendLine(" ,:Comment");
        sb.AppendLine(" ,:DoDate");
        sb.AppendLine(" ,:DefCost");
        sb.AppendLine(" ,:WaitPs");
        sb.AppendLine(" ,:CycleDt");
        sb.AppendLine(" ,:AchPs");
        sb.AppendLine(" ,:DoLocationCode");
        sb.AppendLine(" ,:insertDate");
        sb.AppendLine(" ,:updateDate");
        sb.AppendLine(" ) ");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add(":HlcTypeCode", DbType.Int32).Value = hlcMain.HLC_TYPE_CODE;
        cmd.Parameters.Add(":HlcSubTypeCode", DbType.Int32).Value = hlcMain.HLC_SUB_TYPE_CODE;
        cmd.Parameters.Add(":Lvl", DbType.Int32).Value = hlcMain.LVL;
        cmd.Parameters.Add(":Title", DbType.String).Value = hlcMain.TITLE;
        cmd.Parameters.Add(":Tag", DbType.String).Value = hlcMain.TAG;
        cmd.Parameters.Add(":Comment", DbType.String).Value = hlcMain.COMMENT;
        cmd.Parameters.Add(":DoDate", DbType.String).Value = hlcMain.DO_DATE;
        cmd.Parameters.Add(":DefCost", DbType.Int32).Value = hlcMain.DEF_COST;
        cmd.Parameters.Add(":WaitPs", DbType.Int32).Value = hlcMain.WAIT_PS;
        cmd.Parameters.Add(":CycleDt", DbType.Int32).Value = hlcMain.CYCLE_DT;
        cmd.Parameters.Add(":AchPs", DbType.Int32).Value = hlcMain.ACH_PS;
        cmd.Parameters.Add(":DoLocationCode", DbType.Int32).Value = hlcMain.DO_LOCATION_CODE;
        // dt is read once per parameter, so INSERT_DATE and UPDATE_DATE can differ slightly if the
        // clock moves between the two reads.
        cmd.Parameters.Add(":insertDate", DbType.String).Value = dt;
        cmd.Parameters.Add(":updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }

    /// <summary>
    /// アクティビティマスタDB 最大ID取得
    /// </summary>
    /// <returns>最大ID</returns>
    public int getHlcMainIdMax()
    {
        IDbCommand cmd = null;
        IDataReader dataReader = null;
        int maxId = 0;
        SQLiteCommand cmdSql = sqlConnection.CreateCommand();
        cmd = cmdSql;

        using (cmdSql)
        {
            StringBuilder sb = new StringBuilder(512);
            HlcMainVO hlcMain = new HlcMainVO();

            StringBuilder sbSql = new StringBuilder();

            // MAX(ID) covers every row, hidden ones included, and does not use sqlite_sequence.
            // After the highest row is deleted it returns the next highest, whereas
            // getLatestTableTrx would still report the deleted value for an AUTOINCREMENT table.
            sbSql.AppendLine("SELECT ");
            sbSql.AppendLine("  MAX(MAN.ID) AS ID ");
            sbSql.AppendLine("FROM ");
            sbSql.AppendLine("   HLC_MAIN     MAN ");

            cmd.CommandText = sbSql.ToString();

            // MAX over the table gives a single row, and its value is copied out as the highest
            // ID. On an empty table the value is NULL and 0 is returned.
            using (dataReader = cmd.ExecuteReader())
            {
                // アクティビティ
                while (dataReader.Read())
                {
                    setValueInt(out maxId, dataReader.GetValue(0));
                }
            }
        }

        return maxId;

    }

    /// <summary>
    /// アクティビティマスタＤＢを更新する
    /// </summary>
    /// <param name="hlcMain">行動計画VO</param>
    /// <returns>更新件数</returns>
    public int updateHlcMain(HlcMainVO hlcMain)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Overwrites the editable plan columns of the row with hlcMain.ID and stamps UPDATE_DATE.
        // It returns 1 when that ID exists and 0 otherwise, so a VO whose ID was left at 0 updates
        // nothing unless a row with ID 0 exists.
        sb.AppendLine("UPDATE ");
        sb.AppendLine(" HLC_MAIN ");
        sb.AppendLine(" SET ");
        sb.AppendLine("  HLC_TYPE_CODE= :HlcTypeCode");
        sb.AppendLine(" ,HLC_SUB_TYPE_CODE= :HlcSubTypeCode");
        sb.AppendLine(" ,DO_LOCATION_CODE= :doLocationCode");
        sb.AppendLine(" ,LVL= :Lvl");
        sb.AppendLine(" ,TITLE= :Title");
        sb.AppendLine(" ,TAG= :Tag");
        sb.AppendLine(" ,COMMENT= :Comment");
        sb.AppendLine(" ,DEF_COST= :DefCost");
        sb.AppendLine(" ,WAIT_PS= :WaitPs");
        sb.AppendLine(" ,CYCLE_DT= :CycleDt");
        sb.AppendLine(" ,ACH_PS= :AchPs");
        sb.AppendLine(" ,UPDATE_DATE= :updateDate");
        sb.AppendLine(" WHERE ");
        // The ID is concatenated into the SQL text, while every other value is bound as a
        // parameter. DO_DATE and INSERT_DATE are not touched by this update.
        sb.AppendLine(" ID = " + hlcMain.ID);


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add(":HlcTypeCode",      DbType.Int32 ).Value = hlcMain.HLC_TYPE_CODE;
        cmd.Parameters.Add(":HlcSubTypeCode",   DbType.Int32).Value = hlcMain.HLC_SUB_TYPE_CODE;
        cmd.Parameters.Add(":doLocationCode",   DbType.Int32).Value = hlcMain.DO_LOCATION_CODE;
        cmd.Parameters.Add(":Lvl",              DbType.Int32 ).Value = hlcMain.LVL;
        cmd.Parameters.Add(":Title",            DbType.String).Value = hlcMain.TITLE;
        cmd.Parameters.Add(":Tag",              DbType.String).Value = hlcMain.TAG;
        cmd.Parameters.Add(":Comment",          DbType.String).Value = hlcMain.COMMENT;
        cmd.Parameters.Add(":DefCost",          DbType.Int32).Value = hlcMain.DEF_COST;
        cmd.Parameters.Add(":WaitPs",           DbType.Int32).Value = hlcMain.WAIT_PS;
        cmd.Parameters.Add(":CycleDt",          DbType.Int32).Value = hlcMain.CYCLE_DT;
        cmd.Parameters.Add(":AchPs",            DbType.Int32).Value = hlcMain.ACH_PS;
        // Binds a name the SQL does not use. The SQL uses :doLocationCode, bound above.
        cmd.Parameters.Add(":DoLocationCode",   DbType.Int32).Value = hlcMain.DO_LOCATION_CODE;
        cmd.Parameters.Add(":updateDate",       DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }

    /// <summary>
    /// 行動計画リンクテーブルを登録する
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="parentId">リンク元ID</param>
    /// <returns>登録件数</returns>
    public int insertLink(String id, String parentId)
    {

        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Adds one link row meaning plan id sits under plan parentId. getLinkHlcMainVOList and
        // getHlcLinkEdit read these rows from the child's side, and getHlcList's linkCd filter
        // reads them from the parent's side. No existing pair is checked, so whether a repeated
        // call adds a second row depends on the table's own constraints.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_LINK ");
        sb.AppendLine("  (");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,PARENT_ID");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("  :id ");
        sb.AppendLine(" ,:parentId ");
        sb.AppendLine(" ,:lvl ");
        sb.AppendLine(" ,:insertDate");
        sb.AppendLine(" ,:updateDate");
        sb.AppendLine(" ) ");

        cmd.CommandText = sb.ToString();
        // The ID strings are bound as Int32 and converted by the provider. The same applies to
        // parentId.
        cmd.Parameters.Add(":id", DbType.Int32).Value = id;
        cmd.Parameters.Add(":parentId", DbType.Int32).Value = parentId;
        // Links are always created at level 5, which puts them above the LVL > 0 filter used by
        // every read.
        cmd.Parameters.Add(":lvl", DbType.Int32).Value = 5;
        cmd.Parameters.Add(":insertDate", DbType.String).Value = dt;
        cmd.Parameters.Add(":updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// 行動計画リンクテーブルを削除する
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="parentId">リンク元ID</param>
    /// <returns>削除件数</returns>
    public int deleteLink(string id, string parentId)
    {
        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Physically removes every link row for this exact child and parent pair, whatever its
        // LVL, and returns how many were removed. A pair that does not exist gives 0.
        sb.AppendLine("DELETE FROM ");
        sb.AppendLine(" HLC_LINK ");
        sb.AppendLine(" WHERE ");
        sb.AppendLine("     ID = :id ");
        sb.AppendLine(" AND PARENT_ID = :parentId ");

        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add(":id", DbType.Int32).Value = id;
        cmd.Parameters.Add(":parentId", DbType.Int32).Value = parentId;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }







    /// <summary>
    /// 行動指針マスタDB取得
    /// </summary>
    /// <param name="id">ID</param>
    /// <returns></returns>
    public HlcTrxVO getHlcTrx(int id)
    {

        IDataReader dataReader = null;
        SQLiteCommand cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder(512);
        HlcTrxVO hlcTrx = new HlcTrxVO();
        StringBuilder sbSql = new StringBuilder();

        // Reads one task by ID with no LVL test. Unlike getHlcMain it never returns null: the VO
        // is created up front, so a missing ID gives a VO holding whatever a new HlcTrxVO holds,
        // and callers detect absence by checking its ID.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("   ID");
        sbSql.AppendLine("  ,PARENT_ID");
        sbSql.AppendLine("  ,ACT_TYPE_CODE");
        sbSql.AppendLine("  ,ACT_SUB_TYPE_CODE");
        sbSql.AppendLine("  ,PRG_STS_CODE");
        sbSql.AppendLine("  ,HLC_TYPE_CODE");
        sbSql.AppendLine("  ,HLC_SUB_TYPE_CODE");
        sbSql.AppendLine("  ,LVL");
        sbSql.AppendLine("  ,TITLE");
        sbSql.AppendLine("  ,CAUSE");
        sbSql.AppendLine("  ,PHENOM");
        sbSql.AppendLine("  ,COUNTER_PLAN");
        sbSql.AppendLine("  ,ACT_COMMENT");
        sbSql.AppendLine("  ,PLAN_DT");
        sbSql.AppendLine("  ,PLAN_TM");
        sbSql.AppendLine("  ,PLAN_COST");
        sbSql.AppendLine("  ,DO_DT");
        sbSql.AppendLine("  ,DO_TM");
        sbSql.AppendLine("  ,DO_COST");
        sbSql.AppendLine("  ,DO_LOCATION_CODE");
        sbSql.AppendLine("  ,INSERT_DATE");
        sbSql.AppendLine("  ,UPDATE_DATE");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine(" HLC_TRX ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine(" ID = :id");


        cmd.CommandText = sbSql.ToString();

        cmd.Parameters.Add("id", DbType.String).Value = id;

        using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                hlcTrx.ID = dataReader.GetInt32(0);
                hlcTrx.PARENT_ID = dataReader.GetInt32(1);
                hlcTrx.ACT_TYPE_CODE = dataReader.GetInt32(2);
                hlcTrx.ACT_SUB_TYPE_CODE = dataReader.GetInt32(3);
                hlcTrx.PRG_STS_CODE = dataReader.GetInt32(4);
                hlcTrx.HLC_TYPE_CODE = dataReader.GetInt32(5);
                hlcTrx.HLC_SUB_TYPE_CODE = dataReader.GetInt32(6);
                hlcTrx.LVL = dataReader.GetInt32(7);
                setValueString(out hlcTrx.TITLE, dataReader.GetValue(8));
                setValueString(out hlcTrx.CAUSE, dataReader.GetValue(9));
                setValueString(out hlcTrx.PHENOM, dataReader.GetValue(10));
                setValueString(out hlcTrx.COUNTER_PLAN, dataReader.GetValue(11));
                setValueString(out hlcTrx.ACT_COMMENT, dataReader.GetValue(12));
                setValueString(out hlcTrx.PLAN_DT, dataReader.GetValue(13));
                setValueString(out hlcTrx.PLAN_TM, dataReader.GetValue(14));
                setValueInt(out hlcTrx.PLAN_COST, dataReader.GetValue(15));
                setValueString(out hlcTrx.DO_DT, dataReader.GetValue(16));
                setValueString(out hlcTrx.DO_TM, dataReader.GetValue(17));
                setValueInt(out hlcTrx.DO_COST, dataReader.GetValue(18));
                setValueInt(out hlcTrx.DO_LOCATION_CODE, dataReader.GetValue(19));
                setValueString(out hlcTrx.INSERT_DATE, dataReader.GetValue(20));
                setValueString(out hlcTrx.UPDATE_DATE, dataReader.GetValue(21));
            }


        }


        cmd.Dispose();
        return hlcTrx;

    }


    /// <summary>
    /// 行動指針を登録する
    /// </summary>
    /// <param name="hlcTrx">アクティビティVO</param>
    /// <returns>登録件数</returns>
    public int insertHlcTrx(HlcTrxVO hlcTrx)
    {

        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Inserts one task from the VO, and the table assigns ID. getHlcTrxList joins tasks to
        // HLC_MAIN on PARENT_ID, so a task saved with a PARENT_ID that matches no plan will not
        // appear in that list.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_TRX ");
        sb.AppendLine("  (");
        sb.AppendLine("   PARENT_ID");
        sb.AppendLine("  ,ACT_TYPE_CODE");
        sb.AppendLine("  ,ACT_SUB_TYPE_CODE");
        sb.AppendLine("  ,PRG_STS_CODE");
        sb.AppendLine("  ,HLC_TYPE_CODE");
        sb.AppendLine("  ,HLC_SUB_TYPE_CODE");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,TITLE");
        sb.AppendLine("  ,CAUSE");
        sb.AppendLine("  ,PHENOM");
        sb.AppendLine("  ,COUNTER_PLAN");
        sb.AppendLine("  ,ACT_COMMENT");
        sb.AppendLine("  ,PLAN_DT");
        sb.AppendLine("  ,PLAN_TM");
        sb.AppendLine("  ,PLAN_COST");
        sb.AppendLine("  ,DO_DT");
        sb.AppendLine("  ,DO_TM");
        sb.AppendLine("  ,DO_COST");
        sb.AppendLine("  ,DO_LOCATION_CODE");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("   :parentId");
        sb.AppendLine("  ,:actTypeCode");
        sb.AppendLine("  ,:actSubTypeCode");
        sb.AppendLine("  ,:prgStsCode");
        sb.AppendLine("  ,:hlcTypeCode");
        sb.AppendLine("  ,:hlcSubTypeCode");
        sb.AppendLine("  ,:lvl");
        sb.AppendLine("  ,:title");
        sb.AppendLine("  ,:cause");
        sb.AppendLine("  ,:phenom");
        sb.AppendLine("  ,:counterPlan");
        sb.AppendLine("  ,:actComment");
        sb.AppendLine("  ,:planDt");
        sb.AppendLine("  ,:planTm");
        sb.AppendLine("  ,:planCost");
        sb.AppendLine("  ,:doDt");
        sb.AppendLine("  ,:doTm");
        sb.AppendLine("  ,:doCost");
        sb.AppendLine("  ,:doLocationCode");
        sb.AppendLine("  ,:insertDate");
        sb.AppendLine("  ,:updateDate");
        sb.AppendLine(" ) ");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("parentId", DbType.Int32).Value = hlcTrx.PARENT_ID;
        cmd.Parameters.Add("actTypeCode", DbType.Int32).Value = hlcTrx.ACT_TYPE_CODE;
        cmd.Parameters.Add("actSubTypeCode", DbType.Int32).Value = hlcTrx.ACT_SUB_TYPE_CODE;
        cmd.Parameters.Add("prgStsCode", DbType.Int32).Value = hlcTrx.PRG_STS_CODE;
        cmd.Parameters.Add("hlcTypeCode", DbType.Int32).Value = hlcTrx.HLC_TYPE_CODE;
        cmd.Parameters.Add("hlcSubTypeCode", DbType.Int32).Value = hlcTrx.HLC_SUB_TYPE_CODE;
        cmd.Parameters.Add("lvl", DbType.Int32).Value = hlcTrx.LVL;
        // Text fields are bound as they are, and reads through setValueString turn a stored NULL
        // back into "".
        cmd.Parameters.Add("title", DbType.String).Value = hlcTrx.TITLE;
        cmd.Parameters.Add("cause", DbType.String).Value = hlcTrx.CAUSE;
        cmd.Parameters.Add("phenom", DbType.String).Value = hlcTrx.PHENOM;
        cmd.Parameters.Add("counterPlan", DbType.String).Value = hlcTrx.COUNTER_PLAN;
        cmd.Parameters.Add("actComment", DbType.String).Value = hlcTrx.ACT_COMMENT;
        cmd.Parameters.Add("planDt", DbType.String).Value = hlcTrx.PLAN_DT;
        cmd.Parameters.Add("planTm", DbType.String).Value = hlcTrx.PLAN_TM;
        cmd.Parameters.Add("planCost", DbType.Int32).Value = hlcTrx.PLAN_COST;
        cmd.Parameters.Add("doDt", DbType.String).Value = hlcTrx.DO_DT;
        cmd.Parameters.Add("doTm", DbType.String).Value = hlcTrx.DO_TM;
        cmd.Parameters.Add("doCost", DbType.Int32).Value = hlcTrx.DO_COST;
        cmd.Parameters.Add("doLocationCode", DbType.Int32).Value = hlcTrx.DO_LOCATION_CODE;
        cmd.Parameters.Add("insertDate", DbType.String).Value = dt;
        cmd.Parameters.Add("updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }

    /// <summary>
    /// アクティビティマスタＤＢを更新する
    /// </summary>
    /// <param name="hlcTrx">アクティビティVO</param>
    /// <returns>更新件数</returns>
    public int updateHlcTrx(HlcTrxVO hlcTrx)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Rewrites every task column except ID and INSERT_DATE for the row with hlcTrx.ID. The VO
        // must therefore carry all fields, not only the changed ones, because an empty field in
        // the VO empties the stored value.
        sb.AppendLine("UPDATE ");
        sb.AppendLine(" HLC_TRX ");
        sb.AppendLine(" SET ");
        sb.AppendLine("  PARENT_ID=:parentId");
        sb.AppendLine(" ,ACT_TYPE_CODE=:actTypeCode");
        sb.AppendLine(" ,ACT_SUB_TYPE_CODE=:actSubTypeCode");
        sb.AppendLine(" ,PRG_STS_CODE=:prgStsCode");
        sb.AppendLine(" ,HLC_TYPE_CODE=:hlcTypeCode");
        sb.AppendLine(" ,HLC_SUB_TYPE_CODE=:hlcSubTypeCode");
        sb.AppendLine(" ,LVL=:lvl");
        sb.AppendLine(" ,TITLE=:title");
        sb.AppendLine(" ,CAUSE=:cause");
        sb.AppendLine(" ,PHENOM=:phenom");
        sb.AppendLine(" ,COUNTER_PLAN=:counterPlan");
        sb.AppendLine(" ,ACT_COMMENT=:actComment");
        sb.AppendLine(" ,PLAN_DT=:planDt");
        sb.AppendLine(" ,PLAN_TM=:planTm");
        sb.AppendLine(" ,PLAN_COST=:planCost");
        sb.AppendLine(" ,DO_DT=:doDt");
        sb.AppendLine(" ,DO_TM=:doTm");
        sb.AppendLine(" ,DO_COST=:doCost");
        sb.AppendLine(" ,DO_LOCATION_CODE=:doLocationCode");
        sb.Append(" ,UPDATE_DATE=:updateDate");

        sb.AppendLine(" WHERE ");
        sb.AppendLine(" ID =:id ");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("id", DbType.Int32).Value = hlcTrx.ID;
        cmd.Parameters.Add("parentId", DbType.Int32).Value = hlcTrx.PARENT_ID;
        cmd.Parameters.Add("actTypeCode", DbType.Int32).Value = hlcTrx.ACT_TYPE_CODE;
        cmd.Parameters.Add("actSubTypeCode", DbType.Int32).Value = hlcTrx.ACT_SUB_TYPE_CODE;
        cmd.Parameters.Add("prgStsCode", DbType.Int32).Value = hlcTrx.PRG_STS_CODE;
        cmd.Parameters.Add("hlcTypeCode", DbType.Int32).Value = hlcTrx.HLC_TYPE_CODE;
        cmd.Parameters.Add("hlcSubTypeCode", DbType.Int32).Value = hlcTrx.HLC_SUB_TYPE_CODE;
        cmd.Parameters.Add("lvl", DbType.Int32).Value = hlcTrx.LVL;
        cmd.Parameters.Add("title", DbType.String).Value = hlcTrx.TITLE;
        cmd.Parameters.Add("cause", DbType.String).Value = hlcTrx.CAUSE;
        cmd.Parameters.Add("phenom", DbType.String).Value = hlcTrx.PHENOM;
        cmd.Parameters.Add("counterPlan", DbType.String).Value = hlcTrx.COUNTER_PLAN;
        cmd.Parameters.Add("actComment", DbType.String).Value = hlcTrx.ACT_COMMENT;
        cmd.Parameters.Add("planDt", DbType.String).Value = hlcTrx.PLAN_DT;
        cmd.Parameters.Add("planTm", DbType.String).Value = hlcTrx.PLAN_TM;
        cmd.Parameters.Add("planCost", DbType.Int32).Value = hlcTrx.PLAN_COST;
        cmd.Parameters.Add("doDt", DbType.String).Value = hlcTrx.DO_DT;
        cmd.Parameters.Add("doTm", DbType.String).Value = hlcTrx.DO_TM;
        cmd.Parameters.Add("doCost", DbType.Int32).Value = hlcTrx.DO_COST;
        cmd.Parameters.Add("doLocationCode", DbType.Int32).Value = hlcTrx.DO_LOCATION_CODE;
        cmd.Parameters.Add("updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// アクティビティリンクテーブルを登録する
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="parentId">リンク元ID</param>
    /// <returns>登録件数</returns>
    public int insertTrxLink(String id, String parentId)
    {

        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Adds a link between two tasks, with id as the child and ParentId as the parent, the same
        // convention insertLink uses for plans. getLinkHlcTrxVOList, getHlcTrxLinkEdit and the
        // link filters of getHlcTrxList read these rows.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_TRX_LINK ");
        sb.AppendLine("  (");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,PARENT_ID");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("  :id");
        sb.AppendLine(" ,:ParentId");
        // Trx links also get the fixed level 5, written as a literal instead of a parameter.
        sb.Append(" ,").AppendLine("5");
        sb.AppendLine(" ,:insertDate");
        sb.AppendLine(" ,:updateDate");
        sb.AppendLine(" ) ");

        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("id", DbType.Int32).Value = id;
        cmd.Parameters.Add("ParentId", DbType.Int32).Value = parentId;
        cmd.Parameters.Add("insertDate", DbType.String).Value = dt;
        cmd.Parameters.Add("updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// アクティビティリンクテーブルを削除する
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="parentId">リンク元ID</param>
    /// <returns>更新行数</returns>
    public int deleteTrxLink(string id, string parentId)
    {

        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Removes every HLC_TRX_LINK row for this child and parent pair, visible or not, and
        // returns the count. 0 means the pair was not linked.
        sb.AppendLine("DELETE FROM ");
        sb.AppendLine(" HLC_TRX_LINK ");
        sb.AppendLine(" WHERE ");
        sb.AppendLine("     ID = :id");
        sb.AppendLine(" AND PARENT_ID = :parentId");

        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("id", DbType.Int32).Value = id;
        cmd.Parameters.Add("parentId", DbType.Int32).Value = parentId;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }






    /// <summary>
    /// アクティビティログ取得
    /// </summary>
    public DataTable getTrxLogList(
        string id
      , string updateDateFrom
      , string updateDateTo)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Lists log entries of linked tasks: log type, task ID, parent task title, task title,
        // update time, summed time and comment. Both titles are selected as TITLE, the first from
        // TRL (the parent) and the second from TRX, so they must be told apart by position.
        sb.AppendLine("SELECT ");
        sb.AppendLine(" LOG.TYPE_CODE ");
        sb.AppendLine(",LOG.ID ");
        sb.AppendLine(",TRL.TITLE ");
        sb.AppendLine(",TRX.TITLE ");
        sb.AppendLine(",LOG.UPDATE_DATE ");
        sb.AppendLine(",LOG.DO_SUM_TIME ");
        sb.AppendLine(",LOG.ACT_COMMENT ");
        sb.AppendLine("FROM ");
        sb.AppendLine("  HLC_TRX_LOG LOG ");
        sb.AppendLine(" ,HLC_TRX     TRX");
        sb.AppendLine(" ,HLC_TRX     TRL");
        // Inner join through HLC_TRX_LINK: only logs of tasks that are an active child of some
        // link are listed. TRL is that link's parent, and its title sits beside the task's title.
        // A task with several parents yields one row per parent.
        sb.AppendLine(" ,HLC_TRX_LINK HL ");

        sb.AppendLine("WHERE ");
        sb.AppendLine("      TRX.LVL > 0 ");
        sb.AppendLine("  AND TRL.LVL > 0 ");
        sb.AppendLine("  AND  HL.LVL > 0 ");
        sb.AppendLine("  AND LOG.ID = TRX.ID ");
        sb.AppendLine("  AND TRX.ID = HL.ID ");
        sb.AppendLine("  AND TRL.ID = HL.PARENT_ID ");

        if (!String.IsNullOrEmpty(updateDateFrom))
        {
            // UPDATE_DATE is compared as text, so the bounds must use the same text format that
            // the log rows were written with.
            sb.AppendLine(" AND LOG.UPDATE_DATE >= :updateDateFrom");
        }
        if (!String.IsNullOrEmpty(updateDateTo))
        {
            // Both bounds are inclusive. When the stored text starts with the date in the same
            // form, an upper bound holding only a date sorts before any full timestamp on that
            // date, so that day's entries are left out unless the bound includes a time.
            sb.AppendLine(" AND LOG.UPDATE_DATE <= :updateDateTo");
        }
        if (!String.IsNullOrEmpty(id))
        {
            sb.AppendLine(" AND LOG.ID = :id");
        }


        // No ORDER BY is given, so rows come in whatever order SQLite chooses.
        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(new SQLiteParameter(":updateDateFrom", updateDateFrom));
        cmd.Parameters.Add(new SQLiteParameter(":updateDateTo", updateDateTo));
        cmd.Parameters.Add(new SQLiteParameter(":id", id));

        SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter(cmd);

        DataTable dt = new DataTable();

        dtAdapter.Fill(dt);

        return dt;
    }


    /// <summary>
    /// アクティビティログDB取得
    /// </summary>
    /// <param name="typeCode">種別コード</param>
    /// <param name="id">ID</param>
    /// <param name="updateDate">更新日時</param>
    /// <returns></returns>
    public HlcTrxLogVO getHlcTrxLog(int typeCode, int id, string updateDate)
    {

        IDataReader dataReader = null;
        SQLiteCommand cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder(512);
        HlcTrxLogVO hlcTrxLog = new HlcTrxLogVO();
        StringBuilder sbSql = new StringBuilder();

        // Finds one log entry by its three-part key: type, task ID and the exact UPDATE_DATE text.
        // Like getHlcTrx it returns a new VO even when nothing matches, so an unmatched key yields
        // the VO's default values.
        sbSql.AppendLine("SELECT ");
        sbSql.AppendLine("   SEQ");
        sbSql.AppendLine("  ,TYPE_CODE");
        sbSql.AppendLine("  ,ID");
        sbSql.AppendLine("  ,UPDATE_DATE");
        sbSql.AppendLine("  ,ACT_COMMENT");
        sbSql.AppendLine("  ,DO_SUM_TIME");
        sbSql.AppendLine("FROM ");
        sbSql.AppendLine(" HLC_TRX_LOG ");
        sbSql.AppendLine("WHERE ");
        sbSql.AppendLine(" TYPE_CODE = :typeCode");
        sbSql.AppendLine(" AND ID = :id");
        sbSql.AppendLine(" AND UPDATE_DATE = :updateDate");


        cmd.CommandText = sbSql.ToString();

        cmd.Parameters.Add("typeCode",DbType.String).Value = typeCode;
        cmd.Parameters.Add("id",DbType.String).Value = id;
        cmd.Parameters.Add("updateDate", DbType.String).Value = updateDate;

        using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                hlcTrxLog.SEQ = dataReader.GetInt32(0);
                hlcTrxLog.TYPE_CODE = dataReader.GetInt32(1);
                hlcTrxLog.ID = dataReader.GetInt32(2);
                setValueString(out hlcTrxLog.UPDATE_DATE, dataReader.GetValue(3));
                setValueString(out hlcTrxLog.ACT_COMMENT, dataReader.GetValue(4));
                // DO_SUM_TIME is read with GetInt32, so a NULL there throws, unlike UPDATE_DATE
                // and ACT_COMMENT just above.
                hlcTrxLog.DO_SUM_TIME = dataReader.GetInt32(5);
            }


        }


        cmd.Dispose();
        return hlcTrxLog;



    }

    /// <summary>
    /// アクティビティログを登録する
    /// </summary>
    /// <param name="hlcTrxLog">アクティビティログVO</param>
    /// <returns>登録件数</returns>
    public int insertHlcTrxLog(HlcTrxLogVO hlcTrxLog)
    {

        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();
        // Adds one log row. UPDATE_DATE comes from the VO, not from dt, so the caller sets the
        // text that later serves as part of the key for getHlcTrxLog and updateHlcTrxLog. SEQ is
        // not inserted, so the table supplies it.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" HLC_TRX_LOG ");
        sb.AppendLine("  (");
        sb.AppendLine("   TYPE_CODE");
        sb.AppendLine("  ,ID");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  ,ACT_COMMENT");
        sb.AppendLine("  ,DO_SUM_TIME");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("   :typeCode");
        sb.AppendLine("  ,:id");
        sb.AppendLine("  ,:updateDate");
        sb.AppendLine("  ,:actComment");
        sb.AppendLine("  ,:doSumTime");
        sb.AppendLine(" ) ");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("typeCode", DbType.Int32).Value = hlcTrxLog.TYPE_CODE;
        cmd.Parameters.Add("id", DbType.Int32).Value = hlcTrxLog.ID;
        cmd.Parameters.Add("updateDate", DbType.String).Value = hlcTrxLog.UPDATE_DATE;
        cmd.Parameters.Add("actComment", DbType.String).Value = hlcTrxLog.ACT_COMMENT;
        // DO_SUM_TIME is bound with a string DbType. SQLite column affinity decides how it is
        // stored.
        cmd.Parameters.Add("doSumTime", DbType.String).Value = hlcTrxLog.DO_SUM_TIME;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// アクティビティログマスタＤＢを更新する
    /// </summary>
    /// <param name="hlcTrxLog">アクティビティログVO</param>
    /// <returns>更新件数</returns>
    public int updateHlcTrxLog(HlcTrxLogVO hlcTrxLog)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Changes only ACT_COMMENT and DO_SUM_TIME of the rows that match type, ID and
        // UPDATE_DATE, and returns how many changed. 0 means no row had that key, and SEQ plays no
        // part in finding the row.
        sb.AppendLine("UPDATE ");
        sb.AppendLine(" HLC_TRX_LOG ");
        sb.AppendLine(" SET ");
        sb.AppendLine("  ACT_COMMENT=:actComment");
        sb.AppendLine(" ,DO_SUM_TIME=:doSumTime");

        sb.AppendLine("WHERE ");
        sb.AppendLine(" TYPE_CODE = :typeCode");
        sb.AppendLine(" AND ID = :id");
        // The row is found by the exact UPDATE_DATE text, so the VO must carry the value as read,
        // unchanged.
        sb.AppendLine(" AND UPDATE_DATE = :updateDate");


        cmd.CommandText = sb.ToString();
        cmd.Parameters.Add("typeCode", DbType.Int32).Value = hlcTrxLog.TYPE_CODE;
        cmd.Parameters.Add("id", DbType.Int32).Value = hlcTrxLog.ID;
        cmd.Parameters.Add("updateDate", DbType.String).Value = hlcTrxLog.UPDATE_DATE;
        cmd.Parameters.Add("actComment", DbType.String).Value = hlcTrxLog.ACT_COMMENT;
        cmd.Parameters.Add("doSumTime", DbType.String).Value = hlcTrxLog.DO_SUM_TIME;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// ファイル情報取得 
    /// </summary>
    public List<FileInfoVO> getFileInfoVOList(string dirID, string fileName, bool isDir)
    {
        List<FileInfoVO> fileInfoList = new List<FileInfoVO>();

       SQLiteCommand cmd = null;
        IDataReader dataReader = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Returns visible file index rows as VOs: directory rows or file rows as isDir chooses,
        // optionally for one DIR_ID and for names containing fileName, sorted by name. The list is
        // empty, never null, when nothing matches.
        sb.AppendLine("SELECT ");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,DIR_ID");
        sb.AppendLine("  ,FILE_NAME");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,DIR_TYPE_CODE");
        sb.AppendLine("  ,FILE_TYPE_CODE");
        sb.AppendLine("  ,FILE_FULL_PATH");
        sb.AppendLine("  ,CMT");
        sb.AppendLine("  ,ACCESS_COUNT");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("FROM ");
        sb.AppendLine(" DIR_FILE_INFO ");

        sb.AppendLine("WHERE ");
        sb.AppendLine(" LVL > 0 ");
        // isDir picks DIR_TYPE_CODE 2, and otherwise 4. getFileInfoList uses 4 for its file-only
        // filter.
        if (isDir)
        {
            sb.Append(" AND DIR_TYPE_CODE = ").AppendLine(HlcConst.DIR_TYPE_CODE_DIR_FILE.ToString());
        }else{
            sb.Append(" AND DIR_TYPE_CODE = ").AppendLine(HlcConst.DIR_TYPE_CODE_MARK_FILE.ToString());
        }
        // An empty dirID or fileName drops that condition and does not match empty values.
        if (!String.IsNullOrEmpty(dirID))
        {
            sb.AppendLine(" AND DIR_ID = :dirID ");
        }
        if (!String.IsNullOrEmpty(fileName))
        {
            sb.AppendLine(" AND FILE_NAME LIKE :fileName ");
        }

        sb.AppendLine(" ORDER BY ");
        sb.AppendLine("   FILE_NAME ");



       cmd.CommandText = sb.ToString();

       cmd.Parameters.Add(new SQLiteParameter(":dirID", dirID));
       cmd.Parameters.Add(new SQLiteParameter(":fileName", '%' + fileName + '%'));

       using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                FileInfoVO fileInfo = new FileInfoVO();
                // ID and DIR_ID use GetInt32 and throw on NULL. LVL and the code columns go
                // through setValueInt and become 0 on NULL.
                fileInfo.ID = dataReader.GetInt32(0);
                fileInfo.DIR_ID = dataReader.GetInt32(1);
                setValueString(out fileInfo.FILE_NAME, dataReader.GetValue(2));
                setValueInt(out fileInfo.LVL, dataReader.GetValue(3));
                setValueInt(out fileInfo.DIR_TYPE_CODE, dataReader.GetValue(4));
                setValueInt(out fileInfo.FILE_TYPE_CODE, dataReader.GetValue(5));
                setValueString(out fileInfo.FILE_FULL_PATH, dataReader.GetValue(6));
                setValueString(out fileInfo.CMT, dataReader.GetValue(7));
                setValueInt(out fileInfo.ACCESS_COUNT, dataReader.GetValue(8));
                setValueString(out fileInfo.INSERT_DATE, dataReader.GetValue(9));
                setValueString(out fileInfo.UPDATE_DATE, dataReader.GetValue(10));
                fileInfoList.Add(fileInfo);

            }


        }


        return fileInfoList;
        }

    /// <summary>
    /// ファイルマスタDB取得
    /// </summary>
    /// <param name="id">ファイル情報ID</param>
    /// <returns></returns>
    public FileInfoVO getFileInfo(int id)
    {
        FileInfoVO fileInfo = null;

        SQLiteCommand cmd = null;
        IDataReader dataReader = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();
        // Reads one file row by ID with no LVL test, so hidden rows are returned too. It returns
        // null when the ID does not exist.
        sb.AppendLine("SELECT ");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,DIR_ID");
        sb.AppendLine("  ,FILE_NAME");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,DIR_TYPE_CODE");
        sb.AppendLine("  ,FILE_TYPE_CODE");
        sb.AppendLine("  ,FILE_FULL_PATH");
        sb.AppendLine("  ,CMT");
        sb.AppendLine("  ,ACCESS_COUNT");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("FROM ");
        sb.AppendLine(" DIR_FILE_INFO ");

        sb.AppendLine("WHERE ");
        sb.AppendLine("     ID = :id ");


        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(new SQLiteParameter(":id", id));

        using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                fileInfo = new FileInfoVO();
                fileInfo.ID = dataReader.GetInt32(0);
                fileInfo.DIR_ID = dataReader.GetInt32(1);
                setValueString(out fileInfo.FILE_NAME, dataReader.GetValue(2));
                setValueInt(out fileInfo.LVL, dataReader.GetValue(3));
                setValueInt(out fileInfo.DIR_TYPE_CODE, dataReader.GetValue(4));
                setValueInt(out fileInfo.FILE_TYPE_CODE, dataReader.GetValue(5));
                setValueString(out fileInfo.FILE_FULL_PATH, dataReader.GetValue(6));
                setValueString(out fileInfo.CMT, dataReader.GetValue(7));
                setValueInt(out fileInfo.ACCESS_COUNT, dataReader.GetValue(8));
                setValueString(out fileInfo.INSERT_DATE, dataReader.GetValue(9));
                setValueString(out fileInfo.UPDATE_DATE, dataReader.GetValue(10));
            }


        }


        return fileInfo;

    }



    /// <summary>
    /// ファイルマスタDB取得 
    /// </summary>
    /// <param name="dirID">ディレクトリID</param>
    /// <param name="fileName">ファイル名</param>
    /// <returns></returns>
    public FileInfoVO getFileInfoByDirIdFileName(int dirID, string fileName)
    {
        FileInfoVO fileInfo = null;

        SQLiteCommand cmd = null;
        IDataReader dataReader = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();
        // Finds a row by DIR_ID and exact FILE_NAME with no LVL test. The name comparison is
        // case-sensitive, since "=" in SQLite uses BINARY collation unless the column declares
        // another. It returns null when nothing matches, and the last row read when several rows
        // share the pair.
        sb.AppendLine("SELECT ");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,DIR_ID");
        sb.AppendLine("  ,FILE_NAME");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,DIR_TYPE_CODE");
        sb.AppendLine("  ,FILE_TYPE_CODE");
        sb.AppendLine("  ,FILE_FULL_PATH");
        sb.AppendLine("  ,CMT");
        sb.AppendLine("  ,ACCESS_COUNT");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("FROM ");
        sb.AppendLine(" DIR_FILE_INFO ");

        sb.AppendLine("WHERE ");
        sb.AppendLine("     DIR_ID = :dirID ");
        sb.AppendLine(" AND FILE_NAME = :fileName ");


        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(new SQLiteParameter(":dirID", dirID));
        cmd.Parameters.Add(new SQLiteParameter(":fileName", fileName));

        using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                fileInfo = new FileInfoVO();
                fileInfo.ID = dataReader.GetInt32(0);
                fileInfo.DIR_ID = dataReader.GetInt32(1);
                setValueString(out fileInfo.FILE_NAME, dataReader.GetValue(2));
                setValueInt(out fileInfo.LVL, dataReader.GetValue(3));
                setValueInt(out fileInfo.DIR_TYPE_CODE, dataReader.GetValue(4));
                setValueInt(out fileInfo.FILE_TYPE_CODE, dataReader.GetValue(5));
                setValueString(out fileInfo.FILE_FULL_PATH, dataReader.GetValue(6));
                setValueString(out fileInfo.CMT, dataReader.GetValue(7));
                setValueInt(out fileInfo.ACCESS_COUNT, dataReader.GetValue(8));
                setValueString(out fileInfo.INSERT_DATE, dataReader.GetValue(9));
                setValueString(out fileInfo.UPDATE_DATE, dataReader.GetValue(10));
            }


        }


        return fileInfo;

    }


    /// <summary>
    /// ファイル情報登録 
    /// </summary>
    /// <param name="fileInfoVO">ファイル情報VO</param>
    /// <returns>更新件数　0:失敗</returns>
    public int insertFileInfo(FileInfoVO fileInfoVO)
    {
        SQLiteCommand cmd = null;

        int result = 0;
        cmd = sqlConnection.CreateCommand();
        StringBuilder sb = new StringBuilder();

        // Adds one file index row from the VO. The table assigns ID, both timestamps come from dt,
        // and getFileInfoIdMax can read the highest ID afterwards. The inserted row count is
        // returned.
        sb.AppendLine("INSERT INTO ");
        sb.AppendLine(" DIR_FILE_INFO ");
        sb.AppendLine("  (");
        sb.AppendLine("   DIR_ID");
        sb.AppendLine("  ,FILE_NAME");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,DIR_TYPE_CODE");
        sb.AppendLine("  ,FILE_TYPE_CODE");
        sb.AppendLine("  ,FILE_FULL_PATH");
        sb.AppendLine("  ,CMT");
        sb.AppendLine("  ,ACCESS_COUNT");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("  )");
        sb.AppendLine(" VALUES (");
        sb.AppendLine("  :dirId");
        sb.AppendLine(" ,:fileName");
        sb.AppendLine(" ,:lvl");
        sb.AppendLine(" ,:dirTypeCode");
        sb.AppendLine(" ,:fileTypeCode");
        sb.AppendLine(" ,:fileFullPath");
        sb.AppendLine(" ,:cmt");
        sb.AppendLine(" ,:accessCount");
        sb.AppendLine(" ,:insertDate");
        sb.AppendLine(" ,:updateDate");
        sb.AppendLine(" ) ");


        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(":dirId", DbType.Int32).Value = fileInfoVO.DIR_ID;
        cmd.Parameters.Add(":fileName", DbType.String).Value = fileInfoVO.FILE_NAME;
        cmd.Parameters.Add(":lvl", DbType.Int32).Value = fileInfoVO.LVL;
        cmd.Parameters.Add(":dirTypeCode", DbType.Int32).Value = fileInfoVO.DIR_TYPE_CODE;
        cmd.Parameters.Add(":fileTypeCode", DbType.Int32).Value = fileInfoVO.FILE_TYPE_CODE;
        cmd.Parameters.Add(":fileFullPath", DbType.String).Value = fileInfoVO.FILE_FULL_PATH;
        cmd.Parameters.Add(":cmt", DbType.String).Value = fileInfoVO.CMT;
        cmd.Parameters.Add(":accessCount", DbType.Int32).Value = fileInfoVO.ACCESS_COUNT;
        cmd.Parameters.Add(":insertDate", DbType.String).Value = dt;
        cmd.Parameters.Add(":updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();
        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// ファイル情報マスタDB 最大ID取得
    /// </summary>
    /// <returns>最大ID</returns>
    public int getFileInfoIdMax()
    {
        IDbCommand cmd = null;
        IDataReader dataReader = null;
        int maxId = 0;
        SQLiteCommand cmdSql = sqlConnection.CreateCommand();
        cmd = cmdSql;

        using (cmdSql)
        {
            StringBuilder sb = new StringBuilder(512);

            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine("SELECT ");
            sbSql.AppendLine("  MAX(MAN.ID) AS ID ");
            sbSql.AppendLine("FROM ");
            sbSql.AppendLine("     DIR_FILE_INFO MAN ");

            cmd.CommandText = sbSql.ToString();

            // Same single-row MAX read as getHlcMainIdMax, done on DIR_FILE_INFO.
            using (dataReader = cmd.ExecuteReader())
            {
                // ファイル情報マスタ
                while (dataReader.Read())
                {
                    setValueInt(out maxId, dataReader.GetValue(0));
                }
            }
        }

        return maxId;

    }

    /// <summary>
    /// ファイル情報データ更新 ※ファイルタブ
    /// </summary>
    /// <param name="fileInfoVO">ファイルVO</param>
    /// <returns>更新件数　0:失敗</returns>
    public int updateFileInfoByDirIdFileName(FileInfoVO fileInfoVO)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Updates the rows found by DIR_ID and FILE_NAME, the same key that
        // getFileInfoByDirIdFileName and deleteFileInfoByDirIdFileName use. Those two columns
        // serve only as the key here and are not changed. Every row sharing the pair is updated,
        // and the returned count says how many.
        sb.AppendLine("UPDATE ");
        sb.AppendLine(" DIR_FILE_INFO ");
        sb.AppendLine(" SET ");
        sb.AppendLine("   LVL            = :lvl ");
        sb.AppendLine("  ,FILE_TYPE_CODE = :fileTypeCode ");
        sb.AppendLine("  ,FILE_FULL_PATH = :fileFullPath ");
        sb.AppendLine("  ,CMT            = :cmt ");
        sb.AppendLine("  ,ACCESS_COUNT   = :accessCount ");
        sb.AppendLine("  ,UPDATE_DATE = :updateDate ");
        sb.AppendLine(" WHERE ");
        sb.AppendLine("     DIR_ID    = :dirId ");
        sb.AppendLine(" AND FILE_NAME = :fileName ");

        cmd.CommandText = sb.ToString();

        cmd.Parameters.Add(":dirId", DbType.Int32).Value = fileInfoVO.DIR_ID;
        cmd.Parameters.Add(":fileName", DbType.String).Value = fileInfoVO.FILE_NAME;
        cmd.Parameters.Add(":lvl", DbType.Int32).Value = fileInfoVO.LVL;
        cmd.Parameters.Add(":fileTypeCode", DbType.Int32).Value = fileInfoVO.FILE_TYPE_CODE;
        cmd.Parameters.Add(":fileFullPath", DbType.String).Value = fileInfoVO.FILE_FULL_PATH;
        cmd.Parameters.Add(":cmt", DbType.String).Value = fileInfoVO.CMT;
        cmd.Parameters.Add(":accessCount", DbType.Int32).Value = fileInfoVO.ACCESS_COUNT;
        cmd.Parameters.Add(":updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// ファイル情報データ更新
    /// </summary>
    /// <param name="fileInfoVO">ファイル情報VO</param>
    /// <returns>更新件数　0:失敗</returns>
    public int updateFileInfo(FileInfoVO fileInfoVO)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Updates by ID instead, so unlike updateFileInfoByDirIdFileName it can also change
        // FILE_NAME and DIR_ID, which moves or renames the entry. DIR_TYPE_CODE and INSERT_DATE
        // are changed by neither update.
        sb.AppendLine("UPDATE ");
        sb.AppendLine(" DIR_FILE_INFO ");
        sb.AppendLine(" SET ");
        sb.AppendLine("   FILE_NAME      = :fileName ");
        sb.AppendLine("  ,DIR_ID         = :dirId ");
        sb.AppendLine("  ,LVL            = :lvl ");
        sb.AppendLine("  ,FILE_TYPE_CODE = :fileTypeCode ");
        sb.AppendLine("  ,FILE_FULL_PATH = :fileFullPath ");
        sb.AppendLine("  ,CMT            = :cmt ");
        sb.AppendLine("  ,ACCESS_COUNT   = :accessCount ");
        sb.AppendLine("  ,UPDATE_DATE    = :updateDate ");
        sb.AppendLine(" WHERE ");
        sb.AppendLine("     ID = :id ");

        cmd.CommandText = sb.ToString();

        // Bound as a string. Column affinity lets it match the integer ID.
        cmd.Parameters.Add(":id", DbType.String).Value = fileInfoVO.ID;
        cmd.Parameters.Add(":fileName", DbType.String).Value = fileInfoVO.FILE_NAME;
        cmd.Parameters.Add(":dirId", DbType.Int32).Value = fileInfoVO.DIR_ID;
        cmd.Parameters.Add(":lvl", DbType.Int32).Value = fileInfoVO.LVL;
        cmd.Parameters.Add(":fileTypeCode", DbType.Int32).Value = fileInfoVO.FILE_TYPE_CODE;
        cmd.Parameters.Add(":fileFullPath", DbType.String).Value = fileInfoVO.FILE_FULL_PATH;
        cmd.Parameters.Add(":cmt", DbType.String).Value = fileInfoVO.CMT;
        cmd.Parameters.Add(":accessCount", DbType.Int32).Value = fileInfoVO.ACCESS_COUNT;
        cmd.Parameters.Add(":updateDate", DbType.String).Value = dt;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }



    /// <summary>
    /// ファイル情報レコードを削除する
    /// </summary>
    /// <returns>更新件数　0:削除失敗</returns>
    public int deleteFileInfoByDirIdFileName(string dirID, string fileName)
    {
        SQLiteCommand cmd = null;
        StringBuilder sb = new StringBuilder();
        int result = 0;

        cmd = sqlConnection.CreateCommand();
        // Physically removes every row with this DIR_ID and FILE_NAME, hidden ones included, and
        // returns the count.
        sb.AppendLine("DELETE FROM ");
        sb.AppendLine(" DIR_FILE_INFO ");
        sb.AppendLine(" WHERE ");
        sb.AppendLine("     DIR_ID    = :dirId ");
        sb.AppendLine(" AND FILE_NAME = :fileName ");

        cmd.CommandText = sb.ToString();

        // dirID is given as a string and bound as Int32, so the provider converts it. Text that is
        // not numeric will not convert.
        cmd.Parameters.Add(":dirId", DbType.Int32).Value = dirID;
        cmd.Parameters.Add(":fileName", DbType.String).Value = fileName;

        result = cmd.ExecuteNonQuery();

        cmd.Dispose();
        return result;
    }


    /// <summary>
    /// ファイルサジェスト情報取得 
    /// </summary>
    public List<FileInfoVO> getSuggestFileInfoList(string targetSuggestWord)
    {
        List<FileInfoVO> fileInfoList = new List<FileInfoVO>();

        SQLiteCommand cmd = null;
        IDataReader dataReader = null;
        StringBuilder sb = new StringBuilder();

        cmd = sqlConnection.CreateCommand();

        // Suggestions are visible rows whose full path contains the word anywhere, highest LVL
        // first, then by name.
        sb.AppendLine("SELECT ");
        sb.AppendLine("   ID");
        sb.AppendLine("  ,DIR_ID");
        sb.AppendLine("  ,FILE_NAME");
        sb.AppendLine("  ,LVL");
        sb.AppendLine("  ,DIR_TYPE_CODE");
        sb.AppendLine("  ,FILE_TYPE_CODE");
        sb.AppendLine("  ,FILE_FULL_PATH");
        sb.AppendLine("  ,CMT");
        sb.AppendLine("  ,ACCESS_COUNT");
        sb.AppendLine("  ,INSERT_DATE");
        sb.AppendLine("  ,UPDATE_DATE");
        sb.AppendLine("FROM ");
        sb.AppendLine(" DIR_FILE_INFO ");
        sb.AppendLine("WHERE ");
        sb.AppendLine(" LVL > 0 ");
        sb.AppendLine(" AND FILE_FULL_PATH LIKE :targetSuggestWord ");
        sb.AppendLine(" ORDER BY ");
        sb.AppendLine("   LVL DESC ");
        sb.AppendLine("  ,FILE_NAME ");


        cmd.CommandText = sb.ToString();

        // The LIKE clause is always present here. A null or empty word gives the pattern "%%",
        // which matches every non-NULL FILE_FULL_PATH, so every visible row that has a path is
        // returned.
        cmd.Parameters.Add(new SQLiteParameter(":targetSuggestWord", '%' + targetSuggestWord + '%'));

        using (dataReader = cmd.ExecuteReader())
        {
            while (dataReader.Read())
            {
                FileInfoVO fileInfo = new FileInfoVO();
                fileInfo.ID = dataReader.GetInt32(0);
                fileInfo.DIR_ID = dataReader.GetInt32(1);
                setValueString(out fileInfo.FILE_NAME, dataReader.GetValue(2));
                setValueInt(out fileInfo.LVL, dataReader.GetValue(3));
                setValueInt(out fileInfo.DIR_TYPE_CODE, dataReader.GetValue(4));
                setValueInt(out fileInfo.FILE_TYPE_CODE, dataReader.GetValue(5));
                setValueString(out fileInfo.FILE_FULL_PATH, dataReader.GetValue(6));
                setValueString(out fileInfo.CMT, dataReader.GetValue(7));
                setValueInt(out fileInfo.ACCESS_COUNT, dataReader.GetValue(8));
                setValueString(out fileInfo.INSERT_DATE, dataReader.GetValue(9));
                setValueString(out fileInfo.UPDATE_DATE, dataReader.GetValue(10));
                fileInfoList.Add(fileInfo);

            }


        }


        return fileInfoList;
    }



    /// <summary>
    /// 値を設定する
    /// </summary>
    /// <param name="val">値</param>
    /// <param name="setVal">設定値</param>
    public void setValueString(out string val, Object setVal)
    {
        // Maps a reader value to text: null or DBNull becomes "", and anything else is cast. The
        // cast accepts only a string, so a value the reader returns as a number or a date throws
        // InvalidCastException.
        if (setVal == null || setVal is DBNull)
        {
            val = "";
        }
        else
        {
            val = (String)setVal;
        }
    }
    /// <summary>
    /// 値を設定する
    /// </summary>
    /// <param name="val">値</param>
    /// <param name="setVal">設定値</param>
    public void setValueDate(out string val, Object setVal)
    {
        // Uses the same null rule for values the reader returns as DateTime. The cast throws for
        // any other type, including text.
        if (setVal == null || setVal is DBNull)
        {
            val = "";
        }
        else
        {
            // The text follows the current culture's DateTime format.
            val = ((DateTime)setVal).ToString();
        }
    }
    /// <summary>
    /// 値を設定する
    /// </summary>
    /// <param name="val">値</param>
    /// <param name="setVal">設定値</param>
    public void setValueInt(out int val, Object setVal)
    {
        // Converts through text so that any numeric type fits: a long 7 becomes "7" and then 7.
        // When parsing fails, TryParse sets val to 0, so "3.5", "abc" and a value beyond the int
        // range such as 3000000000 all become 0, the same result as NULL.
        if (setVal == null || setVal is DBNull)
        {
            val = 0;
        }
        else
        {
            int.TryParse(setVal.ToString(), out val);
        }
    }

}
