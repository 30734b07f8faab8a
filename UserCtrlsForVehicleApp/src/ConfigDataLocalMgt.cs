/*
 * Holds one process-wide NetParamData object. Callers store and fetch objects through it, and the
 * whole object can be written to a file or replaced by one read back with BinaryFormatter.
 * GetInstance creates the single instance lazily under a lock. SaveObj and ReadObj forward to the
 * held NetParamData, so values given to SaveObj reach disk only when Save is called later, and a
 * successful Read swaps in a new object that later ReadObj calls then see.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp
{
    public class ConfigDataLocalMgt
    {
        private static ConfigDataLocalMgt _Instance;
        private static Object _locker = new Object();
        private NetParamData _NetParamData = new NetParamData();

        /// <summary>
        /// Private, so the only instance comes from GetInstance.
        /// </summary>
        private ConfigDataLocalMgt()
        { }

        public static ConfigDataLocalMgt GetInstance()
        { 
            // The lock makes the null check and the creation one step, so two threads calling at
            // once get the same instance.
            lock (_locker) 
            {
                if (ConfigDataLocalMgt._Instance == null)
                {
                    ConfigDataLocalMgt._Instance = new ConfigDataLocalMgt();
                } 
            } 
            return ConfigDataLocalMgt._Instance;
        }

        public void SaveObj(Object obj)
        {
            // If no data object is held, the object is dropped without any error.
            if(_NetParamData == null)
            {
                return;
            }
			
			_NetParamData.Save(obj);
        }

        public Object ReadObj(Object obj)
        {
			if (_NetParamData == null)
			{
				return null;
			}

			return _NetParamData.Read(obj);
        }

        public bool Save(string strFileName)
        {
            // Any existing file is removed first because FileMode.CreateNew throws when the file
            // already exists.
            if (File.Exists(strFileName))
            {
                File.Delete(strFileName);
            }

            Stream stream = null;

            try
            {
                stream = File.Open(strFileName, FileMode.CreateNew);

                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(stream, _NetParamData);

                stream.Close();
            }
            catch (Exception e)
            {
                // Any error while opening or serializing ends in a false result.
                string _exceptionMessge = e.Message;
                return false;
            }
            finally
            {
                // This runs on both paths; closing a stream already closed in the try block does
                // no harm.
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return true;
        }

        public bool Read(string strFileName)
        {
            // A missing file returns false and leaves the current data as it was.
            if (!File.Exists(strFileName))
            {
                return false;
            }

            Stream stream = null;

            try
            {														 
                stream = File.Open(strFileName, FileMode.Open);

                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The held object is replaced only when deserializing and the cast both succeed;
                // on failure the earlier object stays.
                _NetParamData = (NetParamData)binaryFormatter.Deserialize(stream);

                stream.Close();
            }
            catch (Exception e)
            {
                string _exceptionMessge = e.Message;
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return true;
        }
    }
}
