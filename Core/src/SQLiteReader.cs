using UnityEngine;
using Mono.Data.Sqlite;
using System.Data;
using System;
using System.Text;

/// <summary>
/// Thin wrapper over one SQLite connection; it keeps only the most recent command and reader, so
/// each new query replaces the stored references without disposing the previous ones.
/// </summary>
public class SQLiteReader
{
    SqliteConnection dbConnection;
    IDbCommand dbCommand;
    IDataReader reader;
    public SQLiteReader() 
    {
        
    }

    /// <param name="connectionString"></param>
    public void OpenDB(string connectionString)
    {
        // Open failures are swallowed, leaving dbConnection unopened or null; the first query is
        // then where the failure shows.
        try
        {
            dbConnection = new SqliteConnection("Data Source=" + connectionString);
            dbConnection.Open();
            Debug.Log("Connected to db:" + dbConnection.DataSource);
        }
        catch (Exception)
        {
        }
    }


    /// <summary>
    /// close DB
    /// </summary>
    public void CloseSqlConnection()
    {
        // Disposes the command and reader before the connection, then nulls all three so a second
        // call is harmless.
        if (dbCommand != null)
            dbCommand.Dispose();
        dbCommand = null;
        if (reader != null)
            reader.Dispose();
        reader = null;
        if (dbConnection != null)
            dbConnection.Dispose();
        dbConnection = null;
        Debug.Log("Disconnected from db.");
    }


    /// <summary>
    /// exceute a query
    /// </summary>
    public IDataReader ExecuteQuery(string sqlQuery)
    {
        // Throws NullReferenceException when OpenDB was never called or the connection was closed.
        dbCommand = dbConnection.CreateCommand();
        dbCommand.CommandText = sqlQuery;
        reader = dbCommand.ExecuteReader();

        return reader;
    }
    
    #region Select Methods
    /// <summary>
    /// Select all the contents of a table.
    /// </summary>
    /// <param name="tableName">The name of the table.</param>
    /// <returns>An SqLiteReader instance that is used to retrieve the data.</returns>
    public IDataReader ReadFullTable(string tableName)
    {
        // The table name is concatenated into the SQL unquoted.
        string query = "SELECT * FROM " + tableName;
        return ExecuteQuery(query);
    }

    #endregion

    #region Insert Methods
    /// <summary>
    /// Insert data into a table.
    /// </summary>
    /// <param name="tableName">What table to insert the data into.</param>
    /// <param name="values">The values to insert. Make sure to put them in the right order!</param>
    public IDataReader InsertInto(string tableName, string[] values)
    {
        // Values are inserted as SQL text, so string values must already carry their own quotes;
        // values must have at least one element.
        string query = "INSERT INTO " + tableName + " VALUES (" + values[0];
        for (int i = 1; i < values.Length; ++i)
            query += ", " + values[i];
        query += ")";
        return ExecuteQuery(query);
    }

    #endregion

    #region Update Methods
    /// <param name="tableName">Name of the table to be updated.</param>
    /// <param name="cols">The column(s) to be updated.</param>
    /// <param name="colsvalues">The value(s) that will be put into the column(s).</param>
    /// <param name="selectkey">The column(s) that will be used to verify what to update.</param>
    /// <param name="selectvalue">The value(s) that will be used to verify what to update.</param>
    public IDataReader UpdateInto(string tableName, string[] cols, string[] colsvalues, string selectkey, string selectvalue)
    {
        // cols and colsvalues are paired by index; cols must be at least as long as colsvalues.
        string query = "UPDATE " + tableName + " SET " + cols[0] + " = " + colsvalues[0];
        for (int i = 1; i < colsvalues.Length; ++i)
            query += ", "+ cols[i] + " =" + colsvalues[i];
        query += " WHERE " + selectkey + " = " + selectvalue + " ";
        return ExecuteQuery(query);
    }

    #endregion

    #region Delete Methods
    /// <summary>
    /// Delete a specific row in the database.
    /// </summary>
    /// <param name="tableName">Table name to delete a value.</param>
    /// <param name="cols">The column(s) that will be used to narrow down what to delete.</param>
    /// <param name="colsvalues">The value(s) that will be used to narrow down what to delete.</param>
    public IDataReader Delete(string tableName, string[] cols, string[] colsvalues)
    {
        // Conditions are joined with OR, so a row matching any one pair is deleted.
        string query = "DELETE FROM " + tableName + " WHERE " + cols[0] + " = " + colsvalues[0];
        for (int i = 1; i < colsvalues.Length; ++i)
            query += " or " + cols[i] + " = " + colsvalues[i];
        Debug.Log(query);
        return ExecuteQuery(query);
    }
    #endregion

    /// <summary>
    /// Insert data into a specific table while making sure of what you are inserting.
    /// </summary>
    /// <param name="cols">The columns to insert into.</param>
    /// <param name="values">The values that will be inserted into the columns. Make sure the order of the column
    /// names and the values are the same.</param>
    public IDataReader InsertIntoSpecific(string tableName, string[] cols, string[] values)
    {
        if (cols.Length != values.Length)
        {
            throw new Exception("columns.Length != values.Length");
        }

        string query = "INSERT INTO " + tableName + "(" + cols[0];
        for (int i = 1; i < cols.Length; ++i)
            query += ", " + cols[i];
        query += ") VALUES (" + values[0];
        for (int i = 1; i < values.Length; ++i)
            query += ", " + values[i];
        query += ")";
        return ExecuteQuery(query);
    }

    /// <summary>
    /// 删除表所有数据
    /// </summary>
    public IDataReader DeleteContents(string tableName)
    {
        string query = "DELETE FROM " + tableName;
        return ExecuteQuery(query);
    }

    /// <summary>
    /// Creates a table with name and columns
    /// </summary>
    public IDataReader CreateTable(string name, string[] col, string[] colType)
    {
        if (col.Length != colType.Length)
        {
            throw new System.Exception("columns.Length != colType.Length");
        }

        string query = "CREATE TABLE " + name + " (" + col[0] + " " + colType[0];
        for (int i = 1; i < col.Length; ++i)
        {
            query += ", " + col[i] + " " + colType[i];
        }
        query += ")";

        Debug.Log(query);
        return ExecuteQuery(query);
    }

    #region SELECT Methods
    /// <summary>
    /// Selects rows of a given table according to certain parameters.
    /// </summary>
    /// <param name="tableName">Name of the table to be selected.</param>
    /// <param name="items">The columns to be put into the query.</param>
    public IDataReader SelectWhere(string tableName, string[] items, string[] col, string[] operation, string[] values)
    {
        if (col.Length != operation.Length || operation.Length != values.Length)
        {
            throw new System.Exception("col.Length != operation.Length != values.Length");
        }
        string query = GetSelectWhereString(tableName, items, col, operation, values);
        
        return ExecuteQuery(query);
    }

    /// <summary>
    /// Only the values are quoted and escaped; table, column and operator names are inserted as
    /// given. items and col need at least one element. For example, table hero, items {id, name},
    /// col id, operator =, value 5 gives SELECT id, name FROM hero WHERE id = '5'.
    /// </summary>
    public string GetSelectWhereString(string tableName, string[] items, string[] col, string[] operation, string[] values)
    {
        if (col.Length != operation.Length || operation.Length != values.Length)
        {
            throw new System.Exception("col.Length != operation.Length != values.Length");
        }

        StringBuilder sb = new StringBuilder("SELECT ");

        sb.Append(items[0]);
        for (int i = 1; i < items.Length; ++i)
        {
            sb.Append(", ");
            sb.Append(items[i]);
        }
        sb.AppendFormat(" FROM {0} WHERE {1} {2} '{3}' ", tableName, col[0], operation[0], EscapeValue(values[0]));
        for (int i = 1; i < col.Length; ++i)
        {
            sb.AppendFormat(" AND {0} {1} '{2}' ", col[i], operation[i], EscapeValue(values[i]));
        }

        return sb.ToString();
    }

    static string EscapeValue(string value)
    {
        // Doubling single quotes keeps a value inside its quoted SQL literal; for example, O'Neil
        // becomes O''Neil.
        return value == null ? null : value.Replace("'", "''");
    }
    #endregion
}
