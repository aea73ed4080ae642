/*
 * Fills a StrPar from Name=value arguments by reflection, saves it to FILE with BinaryFormatter,
 * then reads FILE back and prints every public property. Given only FILE, the write step is
 * skipped and an existing file is read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Models
{
    /// <summary>
    /// Saves the settings given as Name=value pairs to FILE, then reads FILE back and prints them.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: FILE [Name=value ...]");
                return 1;
            }
            BinaryFormatter formatter = new BinaryFormatter();
            if (args.Length > 1)
            {
                StrPar par = new StrPar();
                for (int i = 1; i < args.Length; i++)
                {
                    // A count of 2 keeps later '=' in the value, so "strInfor=a=b" gives "a=b".
                    // Text with no '=' yields one element and is rejected below.
                    string[] pair = args[i].Split(new char[] { '=' }, 2);
                    PropertyInfo property = typeof(StrPar).GetProperty(pair[0]);
                    // Exits before File.Create, so a bad argument leaves an existing FILE
                    // untouched.
                    if (property == null || pair.Length < 2)
                    {
                        Console.WriteLine("not a Name=value setting: " + args[i]);
                        return 1;
                    }
                    // Convert.ChangeType cannot produce a Color, so it is parsed from HTML-style
                    // text such as "#FF0000" or "Red".
                    if (property.PropertyType == typeof(Color))
                        property.SetValue(par, ColorTranslator.FromHtml(pair[1]));
                    else
                        property.SetValue(par, Convert.ChangeType(pair[1], property.PropertyType));
                }
                using (FileStream stream = File.Create(args[0]))
                {
                    formatter.Serialize(stream, par);
                }
            }
            // Also runs after a write, so printed values are what the file actually holds.
            using (FileStream stream = File.OpenRead(args[0]))
            {
                object read = formatter.Deserialize(stream);
                foreach (PropertyInfo property in typeof(StrPar).GetProperties())
                {
                    Console.WriteLine(property.Name + ": " + property.GetValue(read));
                }
            }
            return 0;
        }
    }
}
