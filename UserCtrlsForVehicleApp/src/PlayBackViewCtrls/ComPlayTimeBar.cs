/*
 * Wraps a PlayTimeBar docked to fill the control and forwards playback-time, zoom and section
 * calls to it. AddSection turns per-channel file lists into colored Section lists, converting each
 * file's start and end times and picking a color from the file's enforce mode and type, then hands
 * all channels to the bar in one call. SetPlayBarTime moves the bar and then passes the same time
 * to the delegate registered through SetTimeDelegate, if any. Colored sections can also be built
 * step by step: SetColorSectionStart returns a handle that SetColorSectionNext and
 * SetColorSectionStop take.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UserCtrlsForVehicleApp.PlayBackViewCtrls
{
    public partial class ComPlayTimeBar : UserControl
    {
        int[] SubTypes = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        /// <summary>
        /// Indexed by nEnfoceType 0 to 9 for files whose EnforceMode is 0; for example, type 3
        /// gives Yellow.
        /// </summary>
        Color[] Colors = {
            Color.Lime,
            Color.Salmon,
            Color.Sienna,
            Color.Yellow,
            Color.PaleGreen,
            Color.DarkSlateBlue,
            Color.DarkOrchid,
            Color.Crimson,
            Color.DodgerBlue,
            Color.Azure
        };

        /// <summary>
        /// Indexed by nEnfoceType 0 to 6 for files whose EnforceMode is 1.
        /// </summary>
        Color[] Enforce832Colors = {
            Color.OrangeRed,
            Color.SlateBlue,
            Color.Chocolate,
            Color.LavenderBlush,
            Color.Olive,
            Color.HotPink,
            Color.Aquamarine
        };

        public bool EnforceMode
        {
            set { playTimeBar.EnforceMode = value; }
        }

        public ComPlayTimeBar()
        {
            // Must run first because it creates playTimeBar, which the EnforceMode setter writes
            // to.
            InitializeComponent();

            EnforceMode = false;
        }

        public void Init()
        {
            playTimeBar.Init();
        }

        public void SetPosDelegate(SetPosDelegate setpos)
        {
            playTimeBar.SetPosEvent(setpos);
        }

        public void SetPos()
        {
        }

        SetTimeDelegate _setTimeDelegate = null;

        public void SetTimeDelegate(SetTimeDelegate setTime)
        {
            _setTimeDelegate = setTime;
        }

        public void SetPlayBarTime(long lTime)
        {
            playTimeBar.SetPlayBarTime(lTime);

            // The listener is called after the bar has been updated, and only when one has been
            // registered.
            if (_setTimeDelegate != null)
                _setTimeDelegate(lTime);
        }

        public void AddSection(List<FILE_INFO>[] files, bool bEnfoceMode = false)
        {
            List<List<Section>> listSection = new List<List<Section>>();
            int count = files.Count();
            for (int i = 0; i < count; i++)
            {
                if (i >= 16) break;     // 일단 16까지만 표시
                List<Section> list = new List<Section>();
                foreach (FILE_INFO info in files[i])
                {
                    Section sec = new Section();
                    sec.lStartTime = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(info.stStartingTime);
                    sec.lEndTime = UserCtrlsForVehicleApp.Mgt.TimeFormat.ConvertTime(info.stEndingTime);

                    // A type outside the matching table's range leaves sec.color as constructed,
                    // while any EnforceMode other than 0 or 1 gets Lime whatever the type.
                    if (info.EnforceMode == 0)
                    {
                        if (info.nEnfoceType >= 0 && info.nEnfoceType <= 9)
                            sec.color = Colors[info.nEnfoceType];
                    }
                    else if (info.EnforceMode == 1)
                    {
                        if (info.nEnfoceType >= 0 && info.nEnfoceType <= 6)
                            sec.color = Enforce832Colors[info.nEnfoceType];
                    }
                    else
                    {
                        sec.color = Color.Lime;
                    }
                    list.Add(sec);
                }
                listSection.Add(list);
            }
            playTimeBar.AddSection(listSection);
        }

        public int SetColorSectionStart(int iChan, long lStartTime, Color color) { return playTimeBar.SetColorSectionStart(iChan, lStartTime, color); }
        public void SetColorSectionNext(int nHandle, long lNextTime) { playTimeBar.SetColorSectionNext(nHandle, lNextTime); }
        public void SetColorSectionStop(int nHandle) { playTimeBar.SetColorSectionStop(nHandle); }


        public void ClearSection()
        {
            playTimeBar.ClearSection();
        }
        public void ZoomOut()
        {
            playTimeBar.ZoomOut();
        }
        public void ZoomIn()
        {
            playTimeBar.ZoomIn();
        }
    }
}
