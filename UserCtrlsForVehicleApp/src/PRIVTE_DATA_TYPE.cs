namespace UserCtrlsForVehicleApp
{
    /// <summary>
    /// Kind of private data for PlayM4_SetPrivateDataCallBack. Nothing calls that import (vehicle
    /// data comes through PlayM4_SetAdditionDataCallBack), so no kind is named.
    /// </summary>
    public enum PRIVTE_DATA_TYPE
    {
    }
}
