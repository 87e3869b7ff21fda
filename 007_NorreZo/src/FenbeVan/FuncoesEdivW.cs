namespace FenbeVan
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Collections.Generic;
    
    public static class FuncoesEdivW
    {
        // Gets all child controls of this control.
        public static List<Control> GetControlos(Control.ControlCollection ctrlTemp)
        {
            List<Control> ar = new List<Control>();

            foreach (Control ctrl in ctrlTemp)
            {
                ar.Add(ctrl);

                // Recurse if it is a container
                if (ctrl.Controls.Count != 0)
                {
                    //Apanha os filhos deste controlo
                    List<Control> childControls = GetControlos(ctrl.Controls);

                    //percorre a lista de controlos que foi obtida
                    //eu não invoco o  ar.addrange porque eu quero introduzir os controlos mas por ordem hierárquica
                    foreach (Control childControl in childControls)
                    {
                        ar.Add(childControl);
                    }
                }
            }

            return ar;
        }

        /// <summary>
        /// Only Enter reports that the key was handled; Escape moves focus back but still returns
        /// false.
        /// </summary>
        public static Boolean ControlEnter(Form form, ref char key)
        {
            Boolean bl_ret = false;

            Control ActiveCtrl = form.ActiveControl;
            if (key == 0x0d)
            {
                SelNextControl(form, ActiveCtrl, true);
                bl_ret = true;
            }
            else if (key == 27)
            {
                SelNextControl(form, ActiveCtrl, false);
            }

            return bl_ret;
        }

        public static void SelNextControl(Control parent, Control Activectrl, bool forward)
        {
            // The last argument is false, so focus stops at the last control instead of wrapping
            // around.
            parent.SelectNextControl(Activectrl, forward, true, true, false);
        }
    }
}
