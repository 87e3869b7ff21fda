using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace RallaTro {
    public static class efunW {
        /// <summary>
        /// Move para o próximo control, se for checkbox move também o foco para o próximo control
        /// </summary>
        /// <param name="f">Form</param>
        /// <param name="ctrl">Control para o qual o foco vai ser deslocado no form</param>
        private static void ControlEnterCheckBox(Form f, Control ctrl) {
            try {
                // Exact type test, so controls derived from CheckBox are not handled here.
                if (ctrl.GetType() == typeof(CheckBox)) {
                    // Tab then Shift+Tab are queued keystrokes that leave focus on the same
                    // CheckBox; Update then repaints the form.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("+{TAB}");
                    f.Update();
                }
            } catch { }
        }

        /// <summary>
        /// Navegação com a tecla Enter
        /// </summary>
        /// <param name="form">Form</param>
        /// <param name="key">parâmetro keypress</param>
        /// <returns>Retorna true se o usuário carregar na tecla Enter</returns>
        public static bool ControlEnter(Form form, ref char key) {
            bool ResultEnter = false;
            Control ActiveCtrl = form.ActiveControl;
            if (key == 13) {
                // Only a SplitContainer as the form's active control is handled panel by panel;
                // any other container falls through to the plain form-level move below.
                if (form.ActiveControl.GetType() == typeof(SplitContainer)) {
                    SplitContainer sc = (SplitContainer)form.ActiveControl;
                    if (sc.Panel1.Contains(sc.ActiveControl)) {
                        Control prevCtrl = sc.ActiveControl;
                        SelNextControl(sc.Panel1, sc.ActiveControl, true);
                        ControlEnterCheckBox(form, sc.ActiveControl);
                        // If the active control did not change, the move inside Panel1 found
                        // nothing further, so Enter continues into Panel2.
                        if (sc.ActiveControl == prevCtrl) {
                            SelNextControl(sc.Panel2, sc.ActiveControl, true);
                            ControlEnterCheckBox(form, sc.ActiveControl);
                        }
                    }
                    else if (sc.Panel2.Contains(sc.ActiveControl)) {
                        Control prevCtrl = sc.ActiveControl;
                        SelNextControl(sc.Panel2, sc.ActiveControl, true);
                        ControlEnterCheckBox(form, sc.ActiveControl);
                        // If Panel2 has nothing further, Enter leaves the SplitContainer and moves
                        // on from it at form level.
                        if (sc.ActiveControl == prevCtrl) {
                            SelNextControl(form, ActiveCtrl, true);
                            ControlEnterCheckBox(form, form.ActiveControl);
                        }
                    }
                }
                else {
                    SelNextControl(form, ActiveCtrl, true);
                    ControlEnterCheckBox(form, form.ActiveControl);
                }
                // Only Enter returns true; Escape moves focus backwards but still returns false,
                // and any other key does nothing.
                ResultEnter = true;
            }
            else if (key == 27) {
                if (form.ActiveControl.GetType() == typeof(SplitContainer)) {
                    SplitContainer sc = (SplitContainer)form.ActiveControl;
                    if (sc.Panel1.Contains(sc.ActiveControl)) {
                        Control prevCtrl = sc.ActiveControl;
                        SelNextControl(sc.Panel1, sc.ActiveControl, false);
                        ControlEnterCheckBox(form, sc.ActiveControl);
                        if (sc.ActiveControl == prevCtrl) {
                            // Escape tries a second backward move inside Panel1 before leaving the
                            // SplitContainer, so a step that did not move focus gets one more
                            // attempt.
                            SelNextControl(sc.Panel1, sc.ActiveControl, false);
                            ControlEnterCheckBox(form, sc.ActiveControl);
                            if (sc.ActiveControl == prevCtrl) {
                                SelNextControl(form, ActiveCtrl, false);
                                ControlEnterCheckBox(form, form.ActiveControl);
                            }
                        }
                    }
                    else if (sc.Panel2.Contains(sc.ActiveControl)) {
                        Control prevCtrl = sc.ActiveControl;
                        SelNextControl(sc.Panel2, sc.ActiveControl, false);
                        ControlEnterCheckBox(form, sc.ActiveControl);
                        if (sc.ActiveControl == prevCtrl) {
                            // From the start of Panel2, Escape moves back into Panel1 rather than
                            // out of the SplitContainer.
                            sc.Panel1.SelectNextControl(sc.ActiveControl, false, true, true, false);
                            ControlEnterCheckBox(form, sc.ActiveControl);
                        }
                    }
                }
                else {
                    SelNextControl(form, ActiveCtrl, false);
                    ControlEnterCheckBox(form, form.ActiveControl);
                }
            }
            return ResultEnter;
        }

        //Reencaminhamento do evento para a mesma tecla - Enter.
        private static void SelNextControl(Control parent, Control Activectrl, bool forward) {
            // Nested containers are searched and stop order wraps, so from the last control Enter
            // returns to the first.
            parent.SelectNextControl(Activectrl, forward, true, true, false);
        }

        /// <summary>
        /// Center this form on the screen
        /// </summary>
        public static void ScreenCenterForm(Form f) {
            // Uses the screen under the mouse cursor, but only its working-area size; its origin
            // is not added, so on a second monitor the form is centred on the primary monitor's
            // coordinates.
            Screen CursorScreen = Screen.FromPoint(Cursor.Position);
            // Example: working area 1040 high and form 400 high gives Top = 520 - 200 = 320.
            f.Top = CursorScreen.WorkingArea.Height / 2 - f.Height / 2;
            f.Left = CursorScreen.WorkingArea.Width / 2 - f.Width / 2;
        }

        /// <summary>
        /// Center this form on the Parent form
        /// </summary>
        /// <param name="f">Form to be positioned, object Form </param>
        /// <param name="Parent">Center on this object, could be Form or MdiParent</param>
        public static void CenterForm(Form f, Form Parent) {
            // When the form is taller than the parent, the subtraction is reversed so the offset
            // stays positive and the form starts below the parent's top.
            if (!(Parent.Height < f.Height)) {
                f.Top = Parent.Top + (Parent.Height / 2 - f.Height / 2);
            }
            else {
                f.Top = Parent.Top + (f.Height / 2 - Parent.Height / 2);
            }
            if (!(Parent.Width < f.Width)) {
                f.Left = Parent.Left + (Parent.Width / 2 - f.Width / 2);
            }
            else {
                f.Left = Parent.Left + (f.Width / 2 - Parent.Width / 2);
            }
            // An MDI child's position is relative to its MDI parent, so a free-standing form is
            // shifted by the MDI parent's position.
            if (Parent.IsMdiChild) {
                if (!f.IsMdiChild) {
                    f.Top += Parent.MdiParent.Top;
                    f.Left += Parent.MdiParent.Left;
                }
            }
            // Clamped so the title bar never starts off the top or left edge of the screen.
            if (f.Top < 0) {
                f.Top = 0;
            }
            if (f.Left < 0) {
                f.Left = 0;
            }
        }

        /// <summary>
        /// Apresenta uma Mensagem de Erro
        /// </summary>
        public static void MsgBox_Error(string Message, string Title) {
            MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Apresenta uma Mensagem de Aviso
        /// </summary>
        public static void MsgBox_Warn(string Message, string Title) {
            MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Apresenta uma Messagem de informação
        /// </summary>
        public static void MsgBox_Info(string Message, string Title) {
            MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Apresenta uma Messagem yes no com um question point
        /// </summary>
        public static DialogResult MsgBox_YesNo(string Message, string Title) {
            return MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Apresenta uma mensagem para eliminar.
        /// </summary>
        /// <returns>Yes ou No</returns>
        public static DialogResult Msgbox_Delete(string Message, string Title) {
            // Same buttons as MsgBox_YesNo, but with the Hand (error) icon to mark the delete as
            // serious.
            return MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Sets Enabled on the child controls only; the container itself keeps its own state.
        /// </summary>
        public static void ControlEnabled(object container, bool enabled, bool recurseContainers) {
            try {   //contentor é um form
                // A cast that fails is used to tell a Form from other containers; both branches
                // then do the same loop.
                Form g = (Form)container;
                foreach (Control c in g.Controls) {
                    c.Enabled = enabled;
                    if (recurseContainers) {
                        // Only recurses when asked and only into controls that have children.
                        if (c.Controls.Count > 0) {
                            ControlEnabled(c, enabled, recurseContainers);
                        }
                    }
                }
            }
            catch {     //contenor não é form mas sim um panel por exemplo
                Control g = (Control)container;
                foreach (Control c in g.Controls) {
                    c.Enabled = enabled;
                    if (recurseContainers) {
                        if (c.Controls.Count > 0) {
                            ControlEnabled(c, enabled, recurseContainers);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both lists are filled lazily on first use and then shared by every form for the rest of
        /// the process.
        /// </summary>
        private static List<CtrlList> butIcons24 = new List<CtrlList>();
        private static List<CtrlList> fIcons = new List<CtrlList>();

        /// <summary>
        /// Coloca o Icon correto no Form e nos Buttons do Form se estiverem corretos
        /// </summary>
        public static void FormInit(Form f, int imageSize) {
            //icon do form
            if (fIcons.Count == 0) { LoadFormIcons(); };
            // Semicolons round the name make the test a whole-entry match, so "frmtab" does not
            // match ";frmtabx;".
            string myFrm = string.Format(";{0};", f.Name.ToLower());
            bool ok = false;

            foreach (CtrlList ctr in fIcons) {
                if (ctr.NameCaptionList.Contains(myFrm)) {
                    try {
                        Icon ic = null;
                        System.Resources.ResourceManager rsm = global::RallaTro.Properties.Resources.ResourceManager;
                        System.Drawing.Bitmap bb1 = (System.Drawing.Bitmap)rsm.GetObject(ctr.ImageRes);
                        // A new icon handle is created from the bitmap each time a form is
                        // initialised.
                        ic = System.Drawing.Icon.FromHandle(bb1.GetHicon());
                        f.Icon = ic;
                        ok = true;
                        break;
                    }
                    catch { }
                }
            }
            if (!ok) {
                // Fallback: an icon entry also matches any form whose name starts with it, such as
                // "frmtabclientes" matching "frmtab".
                myFrm = string.Format("{0}", f.Name.ToLower());

                foreach (CtrlList ctr in fIcons) {
                    string[] toStart = ctr.NameCaptionList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int inStart = 0; inStart < toStart.Length; inStart++) {
                        if (myFrm.StartsWith(toStart[inStart])) {
                            try {
                                Icon ic = null;
                                System.Resources.ResourceManager rsm = global::RallaTro.Properties.Resources.ResourceManager;
                                System.Drawing.Bitmap bb1 = (System.Drawing.Bitmap)rsm.GetObject(ctr.ImageRes);
                                ic = System.Drawing.Icon.FromHandle(bb1.GetHicon());
                                f.Icon = ic;
                                ok = true;
                                break;
                            }
                            catch { }
                        }
                    }
                    // The inner break leaves only the entry loop, so this stops the outer list
                    // loop too.
                    if (ok) { break; };
                }
            }

            foreach (Control c in f.Controls) {
                setButton(c, imageSize);
            }
        }
        private static void setButton(Control ctrl, int imageSize) {
            // Only leaf controls are tested, so a Button that has child controls never gets an
            // icon.
            if (ctrl.HasChildren) {
                foreach (Control c2 in ctrl.Controls) {
                    setButton(c2, imageSize);
                }
            }
            else {
                if (ctrl.GetType() == typeof(Button)) {
                    Button b = (Button)ctrl;
                    // A Button argument resolves to the Button overload, not back to this Control
                    // overload.
                    setButton(b, imageSize);
                }
            }
        }

        private static void LoadButIcons() {
            //Coloca as listas de icons e nomes para cado icon
            StringBuilder sb = new StringBuilder();
            sb.Append(";adicionar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Add24"));

            sb = new StringBuilder();
            sb.Append(";alterar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Edit24"));

            sb = new StringBuilder();
            sb.Append(";ver;");
            butIcons24.Add(new CtrlList(sb.ToString(), "See24"));

            sb = new StringBuilder();
            sb.Append(";pesquisar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Search24"));

            sb = new StringBuilder();
            sb.Append(";refresh;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Refresh24"));

            sb = new StringBuilder();
            sb.Append(";eliminar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Delete24"));

            sb = new StringBuilder();
            sb.Append(";fechar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Exit24"));

            sb = new StringBuilder();
            // Each entry may hold several captions, each wrapped in semicolons, that share one
            // image.
            sb.Append(";seleccionar;");
            sb.Append(";ok;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Ok24"));

            sb = new StringBuilder();
            sb.Append(";cancelar;");
            sb.Append(";limpar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Cancel24"));

            sb = new StringBuilder();
            sb.Append(";gravar;");
            butIcons24.Add(new CtrlList(sb.ToString(), "Save24"));
        }

        private static void LoadFormIcons() {
            //adicionar todos os forms de seleção
            StringBuilder sb = new StringBuilder();
            sb.Append(";frmtab;");
            sb.Append(";frmpesq;");
            fIcons.Add(new CtrlList(sb.ToString(), "Table16"));
        }

        private static void setButton(Button but, int imageSize) {
            // A button that already has an image is never overwritten.
            if (but.Image == null) {
                if (butIcons24.Count == 0) { LoadButIcons(); };
                // The accelerator "&" is removed and the text is lower-cased so "&Gravar" matches
                // ";gravar;".
                string myStr = string.Format(";{0};", but.Text.Replace("&", "").ToLower());
                List<CtrlList> icons = null;
                // Only size 24 has a list; any other size leaves the button unchanged.
                if (imageSize == 24) {
                    icons = butIcons24;
                }
                if (icons == null) { return; }
                //para buttons demasiado pequenos
                if (but.Height <= imageSize * 1.3) { return; }

                foreach (CtrlList ctr in icons) {
                    if (ctr.NameCaptionList.Contains(myStr)) {
                        Bitmap bb = null;
                        try {
                            System.Resources.ResourceManager rsm = global::RallaTro.Properties.Resources.ResourceManager;
                            bb = (Bitmap)rsm.GetObject(ctr.ImageRes);
                            but.Image = bb;
                            but.TextImageRelation = TextImageRelation.ImageAboveText;
                        }
                        catch { }
                        // Stops at the first matching entry even if loading its image failed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Devolve o Form parent de um control
        /// </summary>
        public static Form getControlParentForm(Control cFind) {
            // A control with no parent gives null and is never itself returned as the form.
            if (cFind.Parent == null) {
                return null;
            }
            Form returnForm = null;
            object objNext;
            objNext = cFind.Parent;
            while (returnForm == null) {
                if (objNext == null) {
                    return null;
                }
                try {
                    // A failed cast means the parent is not a Form, so the search climbs one more
                    // level; null at the top ends it with null.
                    returnForm = (Form)objNext;
                }
                catch {
                    Control ctl = (Control)objNext;
                    objNext = ctl.Parent;
                }
            }
            return returnForm;
        }
        public static char getKeyCharFromKey(KeyEventArgs k) {
            int KeyFromChar = k.KeyValue;
            // Without Shift, letter keys 65–90 become lower-case, e.g. 65 ('A') gives 97 ('a').
            if (k.Shift == false && KeyFromChar >= 65 && KeyFromChar <= 90) {
                return (char)(KeyFromChar + 32);
            }
            // Without Shift, numpad keys 96–105 become '0'–'9': 96 - 97 + 49 = 48 ('0').
            if (k.Shift == false && k.KeyValue >= 96 && k.KeyValue <= 105) {
                return (char)(k.KeyValue - 97 + 49);
            }
            // Every other key value is cast straight to a char, Shift or not.
            return (char)KeyFromChar;
        }
        public static bool isLoaded(Type t) {
            bool r = false;
            foreach (Form o in Application.OpenForms) {
                // Exact type test; only the first open form of that type is found or brought to
                // front.
                if (o.GetType() == t) {
                    r = true;
                    break;
                }
            }
            return r;
        }
        public static void BringFormToFront(Type t) {
            foreach (Form o in Application.OpenForms) {
                if (o.GetType() == t) {
                    o.BringToFront();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes every eListView's column index, text and width to the debug output, searching
        /// nested containers.
        /// </summary>
        public static void PrintLvwColWidths(Control f) {
            foreach (Control c in f.Controls) {
                if (c.GetType() == typeof(eListView)) {
                    eListView l = (eListView)c;
                    if (l.Columns.Count > 0) {
                        System.Diagnostics.Debug.Print("");
                        System.Diagnostics.Debug.Print("{0} -----------------------------------", c.Name);
                        for (int i = 0; i < l.Columns.Count; i++) {
                            // Zerar is given the index and 3, e.g. for a three-place index column.
                            System.Diagnostics.Debug.Print("{0}:{1} - {2}", efun.Zerar(i.ToString(), 3), l.Columns[i].Text, l.Columns[i].Width.ToString());
                        };
                        System.Diagnostics.Debug.Print("---------------------------------------");
                    }
                }
                else if (c.Controls.Count > 0) {
                    PrintLvwColWidths(c);
                }
            }
        }
    }
}
