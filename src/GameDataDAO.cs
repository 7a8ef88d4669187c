/*
 * Keeps one hero record in a SQLite file under Unity's persistent data path, reached through the
 * singleton GameDataDAO. Each public method builds the same connection string and opens its own
 * connection. It runs one statement, logs any exception with Debug.Log instead of throwing, and
 * closes the connection in finally, so calls share no open connection. The table must exist, and
 * row no 1 must be inserted, before Updateheroinfo can change anything. Selectheroinfo copies the
 * first returned row into a GameDataDTO.heroDto.
 */
using UnityEngine;
using System;
using System.Data;
using Mono.Data.Sqlite;

public class GameDataDAO
{
    private static GameDataDAO instace;
    private void Start()
    {
    }
    /// <summary>
    /// Creates the instance on first read and returns that same object on every later read.
    /// </summary>
    public static GameDataDAO Instance
    {
        get
        {
            if (instace == null)
            {
                instace = new GameDataDAO();
            }
            return instace;
        }
    }

    /// <summary>
    /// Repeated calls leave an existing heroinfo table unchanged because of IF NOT EXISTS, even if
    /// its columns differ from this definition.
    /// </summary>
    public void Createherotable()
    {
        string filepath = Application.persistentDataPath + "/" +"origov01.sqlite";
        string conn = "URI = file:" + filepath;

        IDbConnection dbconn = null;
        IDbCommand dbcmd = null;

        try
        {
            dbconn = new SqliteConnection(conn);
            dbconn.Open();
            dbcmd = dbconn.CreateCommand();

            // no is the primary key, so the table holds at most one row per no value; the other
            // methods only ever use no 1.
            dbcmd.CommandText = "CREATE TABLE IF NOT EXISTS heroinfo (no int not null primary key, LV int not null, exp float not null, health float not null, \n" +
				"\t\t\t\t\t\t\t\tattacklevel int not null, gold int not null, jump int not null, speed int not null, stamina int not null, \n" +
				"\t\t\t\t\t\t\t\tarmor int not null, super int not null, magic int not null,\n" +
				"\t\t\t\t\t\t\t\tpotion int not null, clearNum int not null, story int not null);";
            dbcmd.ExecuteNonQuery();
        }catch(Exception e)
        {
            // Any failure is only logged, so callers get no signal that the table was not created.
            Debug.Log(e);
        }
        finally
        {
            dbconn.Close();
        }
    }

    /// <summary>
    /// Seeds the starting row: no 1, LV 1, exp 0, health 100, gold 1000 and 1 in every other
    /// column. Because no is the primary key, a second call fails the constraint and is only
    /// logged, leaving the existing row as it was.
    /// </summary>
    public void Insertheroinfo()
    {
        string filepath = Application.persistentDataPath + "/" + "origov01.sqlite";
        string conn = "URI = file:" + filepath;

        IDbConnection dbconn = null;
        IDbCommand dbcmd = null;

        try
        {
            dbconn = new SqliteConnection(conn);
            dbconn.Open();
            dbcmd = dbconn.CreateCommand();

            dbcmd.CommandText = "INSERT INTO heroinfo (no, LV, exp, health , \n" +
				"\t\t\t\t\t\t\t\tattacklevel, gold , jump, speed, stamina , \n" +
				"\t\t\t\t\t\t\t\tarmor, super, magic, potion, clearNum, story) VALUES (1 , 1, 0, 100, 1, 1000, 1, 1, 1, 1, 1, 1, 1, 1, 1);";
            dbcmd.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
        finally
        {
            dbconn.Close();
        }
    }

    /// <summary>
    /// Returns the first heroinfo row as a heroDto, or null when the table is empty or any step
    /// throws, since heroinfo_ is only assigned after reader.Read succeeds; callers must handle
    /// null.
    /// </summary>
    public GameDataDTO.heroDto Selectheroinfo()
    {
        string filepath = Application.persistentDataPath + "/" + "origov01.sqlite";
        string conn = "URI=file:" + filepath;

        IDbConnection dbconn = null;
        IDbCommand dbcmd = null;
        IDataReader reader = null;
        GameDataDTO.heroDto heroinfo_ = null;

        try
        {
            dbconn = new SqliteConnection(conn);
            dbconn.Open();
            dbcmd = dbconn.CreateCommand();

            // The reader indexes below follow this select list: 0 is no and 14 is story, so
            // reordering the list means renumbering every Get call.
            dbcmd.CommandText = "SELECT no, LV, exp, health , \n" +
				"\t\t\t\t\t\t\t\tattacklevel, gold , jump, speed, stamina, \n" +
				"\t\t\t\t\t\t\t\tarmor, super, magic, potion, clearNum, story FROM heroinfo;";
            reader = dbcmd.ExecuteReader();
            if (reader.Read())
            {
                heroinfo_ = new GameDataDTO.heroDto();

                heroinfo_.info_No = reader.GetInt32(0);
				heroinfo_.lv = reader.GetInt32(1);
				heroinfo_.exp = reader.GetFloat(2);
				heroinfo_.health = reader.GetFloat(3);
				heroinfo_.attacklevel = reader.GetInt16(4);
				heroinfo_.gold = reader.GetInt32(5);
				heroinfo_.jumplevel = reader.GetInt16(6);
				heroinfo_.speedlevel = reader.GetInt16(7);
				heroinfo_.staminalevel = reader.GetInt16(8);
				heroinfo_.armorlevel = reader.GetInt16(9);
				heroinfo_.superlevel = reader.GetInt16(10);
				heroinfo_.magiclevel = reader.GetInt16(11);
				heroinfo_.potionlevel = reader.GetInt16(12);
				heroinfo_.clearNum = reader.GetInt16(13);
                heroinfo_.storylevel = reader.GetInt16(14);
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
        finally
        {
            // reader is still null if the query failed before ExecuteReader returned; when it
            // exists it is closed before its connection.
            if (reader != null)
            {
                reader.Close();
            }
            dbconn.Close();
        }
        return heroinfo_;
    }

    /// <summary>
    /// Writes every stat column of row no 1 from the arguments. If that row does not exist, the
    /// statement matches nothing and changes nothing, without raising an error.
    /// </summary>
    public void Updateheroinfo(int lv, float exp, float health, int attacklevel, int gold, int jump, 
		int speed, int stamina, int armor, int super, int magic, int potion, int clearNum, int story)
    {
        string filepath = Application.persistentDataPath + "/" + "origov01.sqlite";
        string conn = "URI=file:" + filepath;

        IDbConnection dbconn = null;
        IDbCommand dbcmd = null;

        try
        {
            dbconn = new SqliteConnection(conn);
            dbconn.Open();
            dbcmd = dbconn.CreateCommand();
            dbcmd.CommandText = "UPDATE heroinfo SET LV = @lv, exp = @exp, health = @health, attacklevel = @attacklevel, gold = @gold, jump = @jump" +
				", speed = @speed, stamina = @stamina,armor = @armor, super = @super, magic = @magic, potion = @potion, clearNum = " +
				"@clearNum, story = @story WHERE no = '1' ;";
            // Each @name placeholder in CommandText is matched to the parameter added here under
            // the same name, so renaming one requires renaming the other.
            AddParameter(dbcmd, "@lv", lv);
            AddParameter(dbcmd, "@exp", exp);
            AddParameter(dbcmd, "@health", health);
            AddParameter(dbcmd, "@attacklevel", attacklevel);
            AddParameter(dbcmd, "@gold", gold);
            AddParameter(dbcmd, "@jump", jump);
            AddParameter(dbcmd, "@speed", speed);
            AddParameter(dbcmd, "@stamina", stamina);
            AddParameter(dbcmd, "@armor", armor);
            AddParameter(dbcmd, "@super", super);
            AddParameter(dbcmd, "@magic", magic);
            AddParameter(dbcmd, "@potion", potion);
            AddParameter(dbcmd, "@clearNum", clearNum);
            AddParameter(dbcmd, "@story", story);
            dbcmd.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
        finally
        {
            dbconn.Close();
        }
    }

    /// <summary>
    /// Creates a parameter from the command itself, sets its name and boxed value, and attaches it
    /// to that command's Parameters collection.
    /// </summary>
    private void AddParameter(IDbCommand dbcmd, string name, object value)
    {
        IDbDataParameter param = dbcmd.CreateParameter();
        param.ParameterName = name;
        param.Value = value;
        dbcmd.Parameters.Add(param);
    }
}
/*<summary>
데이터 모델
</summary>*/
public class GameDataDTO
{
    /// <summary>
    /// Holds one heroinfo row as filled by Selectheroinfo; column jump maps to jumplevel, story to
    /// storylevel, and likewise for the other level columns.
    /// </summary>
    public class heroDto
    {
        public int info_No { get; set; }
        public int lv { get; set; }
        public float exp { get; set; }
        public float health { get; set; }
		public int attacklevel { get; set; }
        public int gold { get; set; }
        public int jumplevel { get; set; }
        public int speedlevel { get; set; }
        public int staminalevel { get; set; }
        public int armorlevel { get; set; }
        public int superlevel { get; set; }
        public int magiclevel { get; set; }
        public int storylevel { get; set; }
        public int potionlevel { get; set; }
        public int clearNum { get; set; }
    }
}
