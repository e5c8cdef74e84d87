/*
 * Saves and loads an object of type T as XML with XmlSerializer; each call builds a new serializer
 * for T and opens the path directly. The instance and static methods do the same work and differ
 * only in how failure is reported: Save_File returns nothing, Read_File returns null, and the Try_
 * methods return false, setting data to null on reads. Writing through StreamWriter replaces any
 * existing file at the path.
 */
using DIT.SharedMemory;

using log4net;

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALVIZO
{
    /// <summary>
    /// Holds no state, so one instance can be reused for any path; the class constraint is what
    /// lets failed reads yield null.
    /// </summary>
    public class Xml_Manager<T> where T : class
    {
        public Xml_Manager()
        {
        }

        /// <summary>
        /// Any exception from building the serializer, opening the path or serializing is caught,
        /// so the caller gets no sign of whether the file was written.
        /// </summary>
        public void Save_File(string file_path, T data)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));

                using (TextWriter tw = new StreamWriter(file_path))
                {
                    xs.Serialize(tw, data);
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }
        public bool Try_Save_File(string file_path, T data)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));

                using (TextWriter tw = new StreamWriter(file_path))
                {
                    xs.Serialize(tw, data);
                    tw.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null on any failure, such as a missing file or XML that does not match T.
        /// </summary>
        public T Read_File(string file_path)
        {
            try
            {
                T data;
                XmlSerializer xs = new XmlSerializer(typeof(T));
                using (TextReader tr = new StreamReader(file_path))
                {
                    data = (T)xs.Deserialize(tr);
                    tr.Close();
                }
                return data;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// data is null whenever false is returned.
        /// </summary>
        public bool Try_Read_File(string file_path, out T data)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));
                using (TextReader tr = new StreamReader(file_path))
                {
                    data = (T)xs.Deserialize(tr);
                    tr.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                data = null;
                return false;
            }
        }

        /// <summary>
        /// Static form of Try_Save_File for callers without an instance; the exception is discarded
        /// without being bound.
        /// </summary>
        public static bool Try_Save_Data(string file_path, T data)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));

                using (TextWriter tw = new StreamWriter(file_path))
                {
                    xs.Serialize(tw, data);
                    tw.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool Try_Read_Data(string file_path, out T data)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));

                using (TextReader tr = new StreamReader(file_path))
                {
                    data = (T)xs.Deserialize(tr);
                    tr.Close();
                }
                return true;
            }
            catch
            {
                data = null;
                return false;
            }
        }
    }

}
