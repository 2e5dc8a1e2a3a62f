/*
 * Takes a folder path as its first argument and, for a Service and then a WebApi record, reuses
 * the XML file stored there or writes one, then prints the record as XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using galdalio.sw.model.system.environment.win;
using galdalio.sw.model.system.net;

namespace galdalio.sw.model.example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Show(new Service(), args[0]);
            Show(new WebApi(), args[0]);
        }

        // Loads <type name>.xml from the folder when it is there, else saves the new record there.
        private static void Show<T>(T record, string folder)
        {
            var serializer = new XmlSerializer(typeof(T));
            string path = Path.Combine(folder, typeof(T).Name + ".xml");
            if (File.Exists(path))
            {
                // The loaded record replaces the new one, so the console output shows the stored
                // values.
                using (var reader = File.OpenRead(path))
                    record = (T)serializer.Deserialize(reader);
            }
            else
            {
                using (var writer = File.Create(path))
                    serializer.Serialize(writer, record);
            }
            serializer.Serialize(Console.Out, record);
            Console.WriteLine();
        }
    }
}
