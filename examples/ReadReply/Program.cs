/*
 * Example: reads a gateway reply's JSON from the file named by the first argument, or from standard
 * input when there is none, deserializes it into RespST007 and prints the fields it read, then
 * nascitaData and morteData through their AsDate readers.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace GalmeNo
{
    /// <summary>
    /// Console entry point of the example.
    /// </summary>
    class Program
    {
        static void Main(String[] args)
        {
            String json = args.Length > 0 ? File.ReadAllText(args[0]) : Console.In.ReadToEnd();
            RespST007 reply = JsonConvert.DeserializeObject<RespST007>(json);
            foreach (PropertyInfo property in typeof(RespST007).GetProperties())
            {
                Object value = property.GetValue(reply);
                if (value != null)
                {
                    Console.WriteLine(property.Name + ": " + value);
                }
            }
            Console.WriteLine("nascitaDataAsDate: " + reply.nascitaDataAsDate().ToString("yyyy-MM-dd"));
            DateTime morte = reply.morteDataAsDate();
            Console.WriteLine("morteDataAsDate: " + morte.ToString("yyyy-MM-dd")
                + (morte == DateTime.MinValue ? " (DateTime.MinValue: absent or malformed)" : ""));
        }
    }
}
