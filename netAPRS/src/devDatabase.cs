using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;
using netAPRSlib;

namespace netAPRS
{
    /// <summary>
    /// The position database: one SQLite file with one table, created on first use. As a
    /// crosspoint port it stores each decoded position; the database window reads it back.
    /// </summary>
    public class devDatabase
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly SqliteConnection connection;

        public devDatabase(string filename)
        {
            connection = new SqliteConnection("Data Source=" + filename);
            connection.Open();
            Command("CREATE TABLE IF NOT EXISTS positions (callsign TEXT, time TEXT, lat REAL, lon REAL, speed REAL, course REAL, altitude REAL, line TEXT)").ExecuteNonQuery();
        }

        private SqliteCommand Command(string sql, params object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        public object SendOut(int PortIn, string Line, APRSdecoded aprsdecoded)
        {
            if (aprsdecoded.HasPosition) Store(aprsdecoded, Line, DateTime.Now);
            return null;
        }

        public void Store(APRSdecoded position, string line, DateTime time)
        {
            Command("INSERT INTO positions VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", position.Name, time.ToString(TimeFormat, CultureInfo.InvariantCulture),
                position.Lat, position.Lon, position.Speed, position.Course, position.Altitude, line).ExecuteNonQuery();
        }

        public long Count()
        {
            return Convert.ToInt64(Command("SELECT COUNT(*) FROM positions").ExecuteScalar());
        }

        /// <summary>The stored positions of one callsign, or of every station when callsign is null, between start and stop.</summary>
        public List<string> Track(string callsign, DateTime start, DateTime stop)
        {
            return Rows("SELECT callsign, time, lat, lon, speed, course, altitude FROM positions WHERE time BETWEEN @p0 AND @p1 AND (@p2 IS NULL OR callsign = @p2) ORDER BY callsign, time",
                start.ToString(TimeFormat, CultureInfo.InvariantCulture), stop.ToString(TimeFormat, CultureInfo.InvariantCulture), callsign);
        }

        /// <summary>The line of each station's position stored last (times are kept to the second, rowids in order of storing).</summary>
        public List<string> Latest()
        {
            return Rows("SELECT line FROM positions p WHERE rowid = (SELECT MAX(rowid) FROM positions q WHERE q.callsign = p.callsign) ORDER BY callsign");
        }

        public List<string> Callsigns()
        {
            return Rows("SELECT DISTINCT callsign FROM positions ORDER BY callsign");
        }

        private List<string> Rows(string sql, params object[] values)
        {
            var rows = new List<string>();
            using (SqliteDataReader reader = Command(sql, values).ExecuteReader())
                while (reader.Read())
                {
                    var fields = new string[reader.FieldCount];
                    // The provider hands REAL columns back as float: read them as the doubles they hold.
                    for (int i = 0; i < fields.Length; i++) fields[i] = Convert.ToString(reader.GetValue(i) is float ? reader.GetDouble(i) : reader.GetValue(i), CultureInfo.InvariantCulture);
                    rows.Add(string.Join(" ", fields));
                }
            return rows;
        }

        public void Close()
        {
            connection.Close();
        }
    }
}
