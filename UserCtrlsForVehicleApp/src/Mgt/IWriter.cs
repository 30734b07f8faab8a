/*
 * Writer contract: open by name, write cells, lines, tables or value lists, then close; each step
 * reports success as a bool.
 */
using System.Data;

namespace UserCtrlsForVehicleApp.Mgt
{
    interface IWriter
    {
        bool Open(string strName);

        bool WriteCell(string strCell);

        bool Write(string strLine);

        bool Write(DataTable table);

        bool Write(params string[] argValue);

        bool Close();
    }
}
