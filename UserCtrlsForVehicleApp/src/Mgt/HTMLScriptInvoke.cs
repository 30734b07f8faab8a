/*
 * Forwards vehicle-marker and region commands from .NET code to JavaScript functions in a WinForms
 * HtmlDocument by calling InvokeScript by name with positional arguments. Its only state is the
 * document reference given to the constructor. Every public method does nothing when that
 * reference is null, and IsInETranslator then returns false. The constructor also attaches three
 * mouse handlers, but their bodies are empty.
 */
using System.Windows.Forms;
using System.Windows;
using System.Data.OleDb ;
using System .Data ;

namespace UserCtrlsForVehicleApp.Mgt
{
    class HTMLScriptInvoke
    {
        /// <summary>
        /// Assigned only in the constructor; each script call checks it for null before use.
        /// </summary>
        private HtmlDocument _doc;

        public HTMLScriptInvoke(HtmlDocument doc)
        {
            _doc = doc;

            // Subscribing to events on a null document throws NullReferenceException here, so the
            // null checks below only help when no exception occurred here.
            _doc.MouseDown += new HtmlElementEventHandler(DocMouseDown);
            _doc.MouseUp += new HtmlElementEventHandler(DocMouseUp);
            _doc.MouseMove += new HtmlElementEventHandler(DocMouseMove);
        }

        /// <summary>
        /// Empty, so mouse down, up and move events reach this class and are ignored.
        /// </summary>
        private void DocMouseDown(object sender, HtmlElementEventArgs e)
        {
        }

        private void DocMouseUp(object sender, HtmlElementEventArgs e)
        {
        }

        private void DocMouseMove(object sender, HtmlElementEventArgs e)
        {
        }        

        /// <summary>
        /// Calls the script function MoveMarker with eight arguments; their array order must match
        /// that function's parameter order, as binding is by position, not by name.
        /// </summary>
        public void MoveMaker(string iID, string strVehicleName,
                                int iChan, double fx, double fy, 
                                float fDirection, int iState,int iAlarm)
        {
            if (_doc != null)
            {
                _doc.InvokeScript("MoveMarker", new object[] {
                                    iID, 
                                    strVehicleName,  
                                    iChan,
                                    fx,
                                    fy,  
                                    fDirection, 
                                    iState,
                                    iAlarm}); 
            }
        }
        
        public void RemoveMarker(string iID)
        {
            if (_doc != null)
            {
                // Passes the string id unchanged to the script.
                _doc.InvokeScript("RemoveMarker", new object[] { iID }); 
            }
        }        
        
        public void ResetMarkerArray()
        {
            if (_doc != null)
            {
                // Calls the script with no arguments.
                _doc.InvokeScript("ResetMarkerArray"); 
            }
        }

        public void HideMarker(int iID)
        {
            if (_doc != null)
            {
                // The script function invoked is HideAllMarker, with the id as its one argument.
                _doc.InvokeScript("HideAllMarker", new object[] { iID }); 
            }
        }

        /// <summary>
        /// The region is given by its upper-left and lower-right corners, plus a drag flag and a
        /// title.
        /// </summary>
        public void CreateETranslator(int iID, 
                                        float fxLeftUp, 
                                        float fyLeftUp,
                                        float fxRightDown,
                                        float fyRightDown,
                                        bool  bDragable,
                                        string strTitle
                                       )
        {
            if (_doc != null)
            {
                _doc.InvokeScript("CreateETranslator", new object[] { iID,
                                                                    fxLeftUp,
                                                                    fyLeftUp,
                                                                    fxRightDown,
                                                                    fyRightDown,
                                                                    bDragable,
                                                                    strTitle
                                                                    }); 
            }
        }

        public void ClearETranslator(int iID)
        {
            if (_doc != null)
            {
                _doc.InvokeScript("ClearETranslator", new object[] { iID }); 
            }
        }

        public bool IsInETranslator(int iID, float fx, float fy)
        {
            if (_doc != null)
            {
                // The script's return value decides the result: null gives false.
                object objResult = _doc.InvokeScript("IsInETranslator",
                                                  new object[] { iID,fx,fy }); 

                if (objResult != null)
                {
                    // An unboxing cast, so a non-null result that is not a boolean throws
                    // InvalidCastException rather than returning false.
                    bool bResult = (bool)objResult;
                    return bResult ;
                }
                return false;
            }
            return false;
        }

        public void Alarm(int iID, int iAlarm, float fDirection)
        {
            if (_doc != null)
            {
                // Arguments are sent in the order id, alarm, direction.
                _doc.InvokeScript("Alarm", new object[] { iID,iAlarm,fDirection}); 
            }
        }

        public void CarMove(string strInfo, double fx, double fy,
                                float fDirection)
        {
            if (_doc != null)
            {
                // Sends a string description, the coordinates as doubles and the direction as a
                // float.
                _doc.InvokeScript("CarMove", new object[] { strInfo, 
                                                                  fx, 
                                                                  fy,
                                                            fDirection }); 
            }
        }

        public void Trace(int iID)
        {
            if (_doc != null)
            {
                // Trace and NoTrace each pass only the id to a script function of the same name.
                _doc.InvokeScript("Trace", new object[] {iID}); 
            }
        }

        public void NoTrace(int iID)
        {
            if (_doc != null)
            {
                _doc.InvokeScript("NoTrace", new object[] {iID}); 
            }
        }

        public void Remove()
        {
            if (_doc != null)
            {
                // Calls the script with no arguments.
                _doc.InvokeScript("Remove"); 
            }
        }
    }
}
