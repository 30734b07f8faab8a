/*
 * Defines the contract for a playback controller that exposes the split-window view, time bar,
 * play-control panel, map, G-sensor view and a private vehicle-data callback as settable
 * properties. Callers drive playback by passing PlayState values to Do and read the current state
 * back with GetPlayState. Clips are handled through BeginCut, EndCut, the two CutVideo overloads
 * and per-channel GetCutProgress.
 */
using System;
using System.Windows.Forms;
using UserCtrlsForVehicleApp.Mgt;
using UserCtrlsForVehicleApp.PlayBackViewCtrls;

using UserCtrlsForVehicleApp.SDK;

namespace UserCtrlsForVehicleApp.Interface
{
    #region enum PlayState

    /// <summary>
    /// Members have implicit values from 0 (play) to 8 (other), so inserting a member renumbers
    /// every member after it.
    /// </summary>
    public enum PlayState
    {
        play, 
        pause,
        reverse,
        step,
        stepback, 
        fast, 
        slow,
        stop,
        other
    }

    #endregion

    public interface IPlayBack
    {
        #region property

        SplitWndsCtrl SplitCtrl
        {
            get;
            set;
        }

        ComPlayTimeBar TimeBar
        {
            get;
            set;
        }

        PlayControlCtrl PlayCtr
        {
            get;
            set;
        }

        EMapPlayBack EMap
        {
            get;
            set;
        }

        GSensor GSensor
        {
            get;
            set;
        }

        PlayM4SDK.PrivateVehicleDataCallBack PrivateCallback
        {
            get;
            set;
        }

        /// <summary>
        /// This property is a bool, so it holds only on or off even though its name matches the
        /// Mgt.EnforceMode enum.
        /// </summary>
        bool EnforceMode
        {
            get;
            set;
        }

        CutNotifyDelegate OnCutEnfoce
        {
            get;
            set;
        }
        #endregion

        #region method

        void SetLoginID(Int32 nLoginID);

        void SetFileArray(FILE_INFO[] fileArray);

        Int32 GetCutChanNum();

        Int32 BeginPlay(DateTime stStartTime);

        void Do(PlayState playstate);

        PlayState GetPlayState();

        bool Snap();

        void BeginCut();

        void EndCut();

        bool CutVideo(bool bCut, string strPath);

        void CloseAllCut();

        Int32 GetCutProgress(Int32 iChan);

        bool SoundOn();

        void SoundOff();

        void SetSoundValue(UInt16 uValue);

        UInt16 GetSoundValue();

        FILE_INFO GetCurChanPlayFile(Int32 chan);

        /// <summary>
        /// This overload names the clip by start time, end time and channel instead of the
        /// start/stop flag of the other CutVideo.
        /// </summary>
        bool CutVideo(DateTime sTime, DateTime eTime, Int32 chan, string strPath);

        bool IsPlayChan(Int32 chan);

        #endregion
    }
}
