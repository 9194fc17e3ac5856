/*
 * Opens an SQLite database shipped with the app and runs queries for Haxe code, returning the rows
 * as dynamic objects. init must run first: it works out a file path for the platform and opens a
 * DbAccess on it. That DbAccess is kept in a static field used by Sql_SH_read and Close_Sql.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using System.Data;
using haxe.lang;

public class Sql_SH_Read_Write : MonoBehaviour {

    private static string appDBPath ;

    private static DbAccess db;

    public static void init(string p)
    {

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            appDBPath = IOSCall.GetPath();
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            appDBPath = Application.persistentDataPath + "/" + p;
            // On Android any existing copy is deleted first, so the packaged asset is copied again
            // on every init.
            if (System.IO.File.Exists(appDBPath))
            {
                System.IO.File.Delete(appDBPath);
            }
            if (!System.IO.File.Exists(appDBPath))
            {
                WWW www = new WWW("jar:file://" + Application.dataPath + "!/assets/" + p);
                // Loops until the read completes, blocking the calling thread.
                while (!www.isDone)
                {
                }
                System.IO.File.WriteAllBytes(appDBPath, www.bytes);
            }

        }
        else
        {
            appDBPath = Application.dataPath + "/StreamingAssets/" + p;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // Android opens the database through a URI-style connection string; other platforms
            // use a Data Source path.
            db = new DbAccess("URI=file:" + appDBPath);
        }
        else {
            db = new DbAccess("Data Source=" + appDBPath); 
        }
    }

    public static DynamicObject Sql_SH_read(DynamicObject sql)
    {
        string s = Reflect.field(sql, "EventParam").ToString();
        SqliteDataReader reader = db.ExecuteQuery(s);
        HaxeArray<DynamicObject> array_e = new HaxeArray<DynamicObject>();
        int i = 0;
        while (reader.Read())
        {
            DynamicObject obj00 = new DynamicObject ();
            // Each column becomes a field named after it, so a row with columns id and name gives
            // an object with fields id and name.
            for (int j = 0; j < reader.VisibleFieldCount; j++) {
                Reflect.setField (obj00, reader.GetName (j), reader.GetValue (j));
            }
            ++i;
            array_e.push(obj00);
        }
        reader.Close();
        // The reply copies the caller's EventThingsName, and its EventParam holds the row array in
        // place of the SQL text.
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType", "sqldata");
        Reflect.setField(obj, "EventNode", "Sql_Read_Write");
        Reflect.setField(obj, "EventFrom", null);
        Reflect.setField(obj, "EventThingsName", Reflect.field(sql, "EventThingsName"));
        Reflect.setField(obj, "EventParam", array_e);
        return obj;
    }

    public void Close_Sql () {
        db.CloseSqlConnection();
    }
}
