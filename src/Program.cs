using System;
using System.Linq;
using Mimer.Data.Client;

namespace Tisdagstest1MimerText
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hämtar data...");
            // Skapa ett anslutningsobjekt och initiera strängen med anslutningsuppgifterna. 
            MimerConnection con = new MimerConnection();
            con.ConnectionString = "database=lokaltompatestbas;user id=dbuser;password=<PASSWORD>";
            // Anslut mot databasen med en gång. Vi behöver ingen pooling och flera anslutningar när vi bara skickar en SQL-sats.
            con.Open();
            // Returns every row of personer with no WHERE clause, so each person is printed once
            // per row and an empty table prints nothing.
            MimerCommand cmd = new MimerCommand("select id, namn from personer ", con);
            MimerDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Läs ut ID och NAMN
                string id = rdr["id"].ToString();
                // ToString on a NULL column value gives an empty string, so a person without a
                // name prints as an empty name.
                string personnamn = rdr["namn"].ToString();
                Console.WriteLine("ID = " + id + ", namn = " + personnamn);
            }
            // Stäng reader-objektet
            rdr.Close();
            // Stäng databasanslutningen
            con.Close();
            Console.WriteLine("Tryck en tangent för att avsluta!");
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }

}
