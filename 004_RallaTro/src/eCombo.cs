/*
 * A drop-down-list ComboBox filled from a semicolon-separated string of key:text pairs, showing
 * the texts and exposing the key of the selected entry. Setting Lista rebuilds parallel key and
 * text lists, refills Items and selects the first key through Chave. Setting Chave finds a key
 * while ignoring case and surrounding spaces, selects it and raises onSelClick.
 * SelectedIndexChanged, wired in InitializeComponent, also raises onSelClick, so a Chave
 * assignment that changes the selection reaches handlers twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RallaTro
{
    public class eCombo : System.Windows.Forms.ComboBox
    {
        private string mLista = "";
        /// <summary>
        /// Index i of aChaves and aTextos always describes item i of Items.
        /// </summary>
        private List<String> aChaves;
        private List<String> aTextos;
        public event onSelClickEventHandler onSelClick;
        /// <summary>
        /// Handlers receive the key of the selected entry, not its displayed text.
        /// </summary>
        public delegate void onSelClickEventHandler(object Sender, String Chave);
        public string Lista
        {
            get { return mLista; }
            set { mLista = value; initCombo(); }
        }

        /// <summary>
        /// Returns "" when no list has been built or it is empty, otherwise the key at
        /// SelectedIndex.
        /// </summary>
        public string Chave
        {
            get
            {
                String res = "";
                if (aChaves != null)
                {
                    if (aChaves.Count > 0)
                    {
                        res = aChaves[SelectedIndex];
                    }
                }
                return res;
            }
            set
            {
                // pos stays -1 when no key matches, and then neither the selection nor the event
                // changes.
                int pos = -1;
                if (aChaves != null) 
                { 
                   
                    for (int i = 0; i < aChaves.Count; i++)
                    {

                        // Both sides are trimmed and lowercased, so " ab " matches a stored "AB".
                        if (aChaves[i].Trim().ToLower().Equals(value.Trim().ToLower()))
                        {
                            pos = i;
                            break;
                        }
                    }
                }
                if (pos >= 0)
                {
                    // Exceptions from changing the selection or from event handlers are swallowed
                    // here.
                    try
                    {
                        SelectedIndex = pos;
                        if (onSelClick != null)
                        {
                            onSelClick(this, aChaves[pos]);
                        }
                    }
                    catch
                    {

                    }
                }

            }
        }

        public string Texto
        {
            get { return Text; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DropDownList blocks typed text, so the shown text is always one of the list entries.
        /// </summary>
        public eCombo()
        {
            InitializeComponent();
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// For Lista "1:Yes;2:No" keys become ["1","2"], texts ["Yes","No"], and "Yes" is selected.
        /// Blank segments, such as one after a trailing semicolon, are skipped, and text after a
        /// second colon is dropped. A segment without a colon throws before Items is touched, and
        /// an empty list throws at aChaves[0] after Items is cleared; the catch swallows both.
        /// </summary>
        private void initCombo()
        {
            try
            {
                aChaves = new List<string>();
                aTextos = new List<string>();
                String[] ch;
                String[] ls = mLista.Split(';');
                for (int i = 0; i < ls.Length; i++)
                {
                    if (ls[i].Trim().Length != 0)
                    {
                        ch = ls[i].Split(':');
                        aChaves.Add(ch[0]);
                        aTextos.Add(ch[1]);
                    }
                }
                Items.Clear();
                Items.AddRange(aTextos.ToArray());
                Chave = aChaves[0];
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Runs for user picks and for code-set selections alike.
        /// </summary>
        private void eCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (onSelClick != null)
            {
                onSelClick(this, aChaves[SelectedIndex]);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SelectedIndexChanged += new System.EventHandler(this.eCombo_SelectedIndexChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
