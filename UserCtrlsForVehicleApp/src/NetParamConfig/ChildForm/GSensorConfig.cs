/*
 * Reads the G-sensor parameter block from the device into _gSensorData (GetConfig), writes it back
 * (SetConfig), and loads or stores the whole GSensorData through ConfigDataLocalMgt (ReadConfig,
 * SaveConfig). Each override finishes by calling the base method and returning its result.
 */
using System.Drawing;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.SDK;
using UserCtrlsForVehicleApp.Mgt;

namespace UserCtrlsForVehicleApp.NetParamConfig.ChildForm
{
    /// <summary>
    /// G-sensor page. The parameter block is read, written, exported and imported as a whole;
    /// nothing in it is shown for editing, since none of its fields are known here.
    /// </summary>
    public class GSensorConfig : ConfigBase
    {
        private GSensorData _gSensorData = new GSensorData();

        public GSensorConfig()
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            Name = "GSensorConfig";
            Size = new Size(727, 669);
        }

        public override bool GetConfig()
        {
            // The current struct goes in as the template for the read.
            object obj = ConfigCommand.GetInstance().GetDVRConfig(_gSensorData._struGsensor, _deviceInfo.nLoginID, SDKCommand.NET_DVR_GET_GSENSORPARA, 0);
            // A null result means the read failed; the data and the status flag are then left
            // unchanged.
            if (obj != null)
            {
                _gSensorData._struGsensor = (NET_DVR_GSENSORPARA)obj;
                _gSensorData._bGSensor = true;
                this._bGetConfigStatus = true;
            }

            return base.GetConfig();
        }

        public override bool SetConfig()
        {
            // The status holds the result of SetDVRConfig.
            this._bSetConfigStatus = ConfigCommand.GetInstance().SetDVRConfig(_gSensorData._struGsensor, _deviceInfo.nLoginID, SDKCommand.NET_DVR_SET_GSENSORPARA, 0);

            return base.SetConfig();
        }

        public override void ReadConfig()
        {
            // The as cast yields null if ReadObj returns anything other than a GSensorData.
            this._gSensorData = ConfigDataLocalMgt.GetInstance().ReadObj(this._gSensorData) as GSensorData;

            base.ReadConfig();
        }

        public override void SaveConfig()
        {
            ConfigDataLocalMgt.GetInstance().SaveObj(this._gSensorData);

            base.SaveConfig();
        }
    }
}
