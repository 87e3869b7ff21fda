/*
 * Hosts a map form for a COM client and turns the form's mouse and marker callbacks into COM
 * events that carry plain latitude and longitude numbers. The client sets zoom, start position,
 * map type and title, then calls Init, which creates the form, copies those settings into it and
 * subscribes to its callbacks. Show, AddMarca and RemoveMarca all use the form that only Init
 * creates, so Init must run first. Dispose closes and releases the form, and ExisteInternet pings
 * public hosts on every read.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true)]
    [Guid("D5896B78-3538-4B03-914C-753DE30BD8CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICMaps_Events))]
    public class CMapas : ICMaps
    {
        #region Properties
        
            #region PrivateVars
            formMapa m_formMapa;
            #endregion

            #region PublicProperties
                /// <summary>
                /// Values outside 1 to 30 are silently ignored, so setting 0 or 31 keeps the
                /// previous value (15 by default). The range matches the limits Init gives the
                /// form, and the value only reaches the form when Init runs.
                /// </summary>
                public double Zoom
                {
                    get { return m_zoom;  }
                    set
                    {
                        if (value >= 1 && value <= 30)
                            m_zoom = value;
                    }
                }

                /// <summary>
                /// Read only by Init, so changing the start position after Init has no effect
                /// unless Init is called again.
                /// </summary>
                public double Lat_Ini
                {
                    get { return m_latini; }
                    set { m_latini = value; }  
                }

                public double Lng_Ini
                {
                    get { return m_lngini;}
                    set { m_lngini = value; }
                }        

                /// <summary>
                /// Lower-cased here so that "MAP1" or "Sat" still match the exact lower-case
                /// comparisons in Init. A null value throws NullReferenceException from ToLower.
                /// </summary>
                public string TipoMapa_map1_map2_map3_hib_sat
                {
                    get
                    {
                        return m_tipomapa;
                    }
                    set
                    {
                        m_tipomapa = value.ToLower();
                    }
                }

                public string TituloForm
                {
                    get
                    {
                        return m_tituloform;
                    }
                    set
                    {
                        m_tituloform = value;
                    }
                }

                /// <summary>
                /// Each read runs the ping sequence again, so it can block for a short while and is
                /// not cached.
                /// </summary>
                public bool ExisteInternet
                {
                    get
                    {
                        return isConnectionAvailable();
                    }
                }

                /// <summary>
                /// Reports false until Init has created the form.
                /// </summary>
                public bool FormVisible
                {
                    get
                    {
                        if (m_formMapa != null )
                            return m_formMapa._Visible;
                        else
                            return false;
                    }
                }
            #endregion

            #region PrivateVars
                /// <summary>
                /// Defaults that Init copies into the form unless the client sets other values
                /// first.
                /// </summary>
                private double m_zoom = 15;
                private double m_latini = 37.7377764461726;
                private double m_lngini = -25.6726884841919;
                private string m_tipomapa = "map3"; // map1 =  OpenStreetMap ; map2 = OpenStreet4UMap ; map3 = GoogleMap ; hib = GoogleHybridMap ; sat = GoogleSatelliteMap
                private string m_tituloform = "WRotas";
            #endregion
        #endregion

        #region Events
            /// <summary>
            /// These are raised only from the form handlers that Init subscribes, so no event fires
            /// before Init.
            /// </summary>
            public event DoubleClick_CMapsEventHandler OnDoubleClick;
            public event MouseMove_CMapsEventHandler OnMouseMove;
            public event MarkerEnter_CMapsEventHandler OnMarkerEnter;
            public event MarkerClick_CMapsEventHandler OnMarkerClick;
        #endregion

        #region Instance Methods

            /// <summary>
            /// Tries the hosts in order and stops at the first that answers, so one success is
            /// enough. An exception from any ping, such as a name that will not resolve, makes the
            /// whole result false even if a later host would have answered.
            /// </summary>
            private bool isConnectionAvailable()
            {
                bool lRetorno = false;
                string[] lUrl = new string[] { "google.com", "sapo.pt", "fccn.com" };
                Ping lPing = new Ping();
                PingReply lReply;

                int lcontador = 0;
                try
                {
                    for (int i = 0; i < lUrl.Length; i++ )
                    {
                        // The 10 ms timeout counts any slower reply as a failure and moves on to
                        // the next host.
                        lReply = lPing.Send(lUrl[i], 10);
                        if (lReply.Status != IPStatus.Success)
                        {
                            lcontador = lcontador + 1;
                        }
                        else
                        {
                            lRetorno = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    lRetorno = false;
                }


                return lRetorno;
            }


            /// <summary>
            /// Reuses an existing form and applies the current settings to it again. Each call also
            /// adds another subscription for each of the four callbacks, so after two calls every
            /// form event raises its COM event twice.
            /// </summary>
            public void Init()
            {
                if (m_formMapa == null)
                    m_formMapa = new formMapa();

                m_formMapa._MinZoom = 1;
                m_formMapa._MaxZoom = 30;
                m_formMapa._Zoom = m_zoom;
                m_formMapa._InitialPosition = new GMap.NET.PointLatLng(m_latini, m_lngini);

                // A type string that matches none of these values leaves the form's map type as it
                // was.
                if (m_tipomapa == "map1")
                {
                    m_formMapa._MapType = GMap.NET.MapProviders.GMapProviders.OpenStreetMap;
                }
                else if(m_tipomapa == "map2")
                {
                    m_formMapa._MapType = GMap.NET.MapProviders.GMapProviders.OpenStreet4UMap ;
                }
                else if(m_tipomapa == "map3")
                {
                    m_formMapa._MapType = GMap.NET.MapProviders.GMapProviders.GoogleMap;
                }
                else if (m_tipomapa == "hib")
                {
                    m_formMapa._MapType = GMap.NET.MapProviders.GMapProviders.GoogleHybridMap;
                }
                else if (m_tipomapa == "sat")
                {
                    m_formMapa._MapType = GMap.NET.MapProviders.GMapProviders.GoogleSatelliteMap;
                }


                m_formMapa.Text = m_tituloform;

                m_formMapa.On_MouseDoubleClick += new CMaps_MouseDoubleClickEventHandler(m_formMapa_On_MouseDoubleClick);
                m_formMapa.On_MouseMove += new CMaps_MouseMoveEventHandler(m_formMapa_On_MouseMove);
                m_formMapa.On_MarkerEnter += new CMaps_OnMarkerClickEventHandler(m_formMapa_On_MarkerEnter);
                m_formMapa.On_MarkerClick += new CMaps_OnMarkerClickEventHandler(m_formMapa_On_MarkerClick);
            }

            /// <summary>
            /// Forwards the marker's position, tooltip and Tag as a string. Tag must be non-null
            /// here, or ToString throws inside the form's callback.
            /// </summary>
            void m_formMapa_On_MarkerClick(GMap.NET.WindowsForms.GMapMarker item)
            {
                if (OnMarkerClick != null)
                {
                    OnMarkerClick(item.Position.Lat, item.Position.Lng, item.ToolTipText, item.Tag.ToString());
                }
            }

            void m_formMapa_On_MarkerEnter(GMap.NET.WindowsForms.GMapMarker item)
            {
                if (OnMarkerEnter != null)
                {
                    OnMarkerEnter(item.Position.Lat, item.Position.Lng, item.ToolTipText, item.Tag.ToString());
                }
            }

            /// <summary>
            /// Maps the mouse button to a number: left is 1, middle is 2, right is 3, and any other
            /// button (for example XButton1) gives 0.
            /// </summary>
            void m_formMapa_On_MouseDoubleClick(MouseEventArgs e, GMap.NET.PointLatLng pos)
            {
                if (OnDoubleClick != null)
                {
                    int Button = 0;

                    if (e.Button == MouseButtons.Left)
                        Button = 1;
                    else if (e.Button == MouseButtons.Middle)
                        Button = 2;
                    else if (e.Button == MouseButtons.Right)
                        Button = 3;

                    OnDoubleClick(Button, pos.Lat, pos.Lng);
                }
            }

            void m_formMapa_On_MouseMove(GMap.NET.PointLatLng e)
            {
                if (OnMouseMove != null)
                { 
                    OnMouseMove(e.Lat,e.Lng);
                }
            }

            /// <summary>
            /// The handle is wrapped as a WinForms owner. Control.FromHandle returns null when no
            /// control in this process owns that handle, and the form is then shown without an
            /// owner.
            /// </summary>
            public void Show(int Parent_hWnd, bool Maximized)
            {
                IntPtr ptr = new IntPtr(Parent_hWnd);
                IWin32Window _win = Control.FromHandle(ptr);
                if (m_formMapa.Visible) return; //EVITAR ERROS NA JANELA FLASH USAR SEMPRE ESTE ARTIGO

                // The window state is set before Show so that the form opens maximized rather than
                // resizing after it appears.
                if (Maximized)
                {
                    m_formMapa.WindowState = FormWindowState.Maximized;
                }

                m_formMapa.Show(_win);
            }

            /// <summary>
            /// Passed through unchanged to the form, and requires Init to have run.
            /// </summary>
            public void AddMarca(double Lat, double Lng, string ToolTip, string Tag, string cor_R_G_X)
            {
                m_formMapa.AddMarca(Lat, Lng, ToolTip, Tag, cor_R_G_X);
            }

            public void RemoveMarca(double Lat, double Lng, string Tag)
            {
                m_formMapa.RemoveMarca(Lat, Lng, Tag);
            }

            /// <summary>
            /// Any exception from Close or Dispose is swallowed, including the one raised when Init
            /// never created the form.
            /// </summary>
            public void Dispose()
            {
                try
                {
                    m_formMapa.Close();
                    m_formMapa.Dispose();
                }
                catch (Exception)
                {
                }
            }
        #endregion
    }
}
