/*
 * Encrypts and decrypts strings with Blowfish through BouncyCastle, using ISO 10126-2 padding and
 * Base64 text for the ciphertext, and supplies a Windows Forms control designer that adds the
 * baseline snap line of a control's first embedded TextBox. BlowfishDecrypt reverses
 * BlowfishEncrypt only when both get the same key string. Both turn text and key into bytes with
 * Encoding.Default, so these must map to the same bytes on the encrypting and decrypting machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;

namespace RallaTro
{
    public class cCrypt
    {
        #region Método de Cryptografia
        /// <summary>
        /// The engine runs with no chaining mode, so each 8-byte block is enciphered on its own.
        /// The padding fills the last block with random bytes plus a count, so a 5-byte value
        /// becomes 8 bytes (12 Base64 characters), and an 8-byte value gains a whole extra block,
        /// giving 16 bytes.
        /// </summary>
        public string BlowfishEncrypt(string value, string keyString)
        {
            byte[] keyBytes = System.Text.Encoding.Default.GetBytes(keyString);
            ISO10126d2Padding padding = new ISO10126d2Padding();
            padding.Init(new SecureRandom());

            BlowfishEngine engine = new BlowfishEngine();
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(engine, padding);
            KeyParameter key = new KeyParameter(keyBytes);
            cipher.Init(true, key);

            byte[] inBytes = System.Text.Encoding.Default.GetBytes(value);
            // GetOutputSize already counts the padding, so the buffer matches what ProcessBytes
            // and DoFinal write together, and the whole array is encoded.
            byte[] outBytes = new byte[cipher.GetOutputSize(inBytes.Length)];
            int length = cipher.ProcessBytes(inBytes, 0, inBytes.Length, outBytes, 0);
            try
            {
                cipher.DoFinal(outBytes, length);
            }
            catch (Org.BouncyCastle.Crypto.CryptoException ex)
            {
                throw ex;
            }

            return Convert.ToBase64String(outBytes);
        }

        /// <summary>
        /// Expects Base64 made by BlowfishEncrypt with the same key; another key or altered text
        /// yields wrong bytes or an exception from DoFinal when the padding count is read.
        /// </summary>
        public string BlowfishDecrypt(string encvalue, string keyString)
        {
            ISO10126d2Padding padding = new ISO10126d2Padding();
            padding.Init(new SecureRandom());

            byte[] keyBytes = System.Text.Encoding.Default.GetBytes(keyString);
            BlowfishEngine engine = new BlowfishEngine();
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(engine, padding);

            StringBuilder stringBuffer = new StringBuilder();

            KeyParameter key = new KeyParameter(keyBytes);
            cipher.Init(false, key);

            byte[] outBytes;
            byte[] inBytes = null;
            inBytes = Org.BouncyCastle.Utilities.Encoders.Base64.Decode(encvalue);
            
            // For decryption GetOutputSize returns the full ciphertext length, but DoFinal copies
            // only the bytes before the padding, so the tail of outBytes stays zero.
            outBytes = new byte[cipher.GetOutputSize(inBytes.Length)];

            int length = cipher.ProcessBytes(inBytes, 0, inBytes.Length, outBytes, 0);
            cipher.DoFinal(outBytes, length);
            string digest = System.Text.Encoding.Default.GetString(outBytes);
            char c;
            // Dropping every NUL character removes that zero tail; NUL characters that were inside
            // the original text are removed as well.
            for (int i = 0; i < digest.Length; i++)
            {
                c = digest.Substring(i, 1).ToCharArray()[0];
                if (c != ((char)0x000))
                {
                    stringBuffer.Append(c);
                }
            }
            return stringBuffer.ToString();
        }        
        #endregion
    }

    /// <summary>
    /// Besides the control's own snap lines, offers one baseline line taken from a temporary
    /// designer made for the first child TextBox, so the composite control aligns to its text in
    /// the Forms designer.
    /// </summary>
    public class ctDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            public override System.Collections.IList SnapLines
            {
                get
                {
                    try
                    {
                        System.Collections.IList SnapLines = base.SnapLines;
                        System.Windows.Forms.Control parentControl = this.Control;
                        if (parentControl == null)
                        {
                            return SnapLines;
                        }

                        System.Windows.Forms.Control attachedTextbox = null;
                        foreach (System.Windows.Forms.Control embedded in parentControl.Controls)
                        {
                            // The exact-type test skips classes derived from TextBox.
                            if (embedded.GetType() == typeof(System.Windows.Forms.TextBox))
                            {
                                attachedTextbox = embedded;
                                break;
                            }
                        }
                        if (attachedTextbox == null)
                        {
                            return base.SnapLines;
                        }

                        System.ComponentModel.Design.IDesigner designer = System.ComponentModel.TypeDescriptor.CreateDesigner(attachedTextbox, typeof(System.ComponentModel.Design.IDesigner));
                        if (designer == null)
                        {
                            return SnapLines;
                        }
                        // The temporary designer is set up on the child and disposed by the using
                        // block once its lines are read.
                        designer.Initialize(attachedTextbox);
                        using (designer)
                        {
                            System.Windows.Forms.Design.ControlDesigner attachedDesigner = designer as System.Windows.Forms.Design.ControlDesigner;
                            if (attachedDesigner == null)
                            {
                                return SnapLines;
                            }

                            foreach (System.Windows.Forms.Design.Behavior.SnapLine line2 in attachedDesigner.SnapLines)
                            {
                                if (line2.SnapLineType == System.Windows.Forms.Design.Behavior.SnapLineType.Baseline)
                                {
                                    // The child's baseline offset is relative to the child, so its
                                    // Top is added: a baseline at 13 in a TextBox at Top 4 lands
                                    // at 17. Only the first baseline found is copied.
                                    SnapLines.Add(new System.Windows.Forms.Design.Behavior.SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType.Baseline, line2.Offset + attachedTextbox.Top, line2.Filter, line2.Priority));
                                    break;
                                }
                            }
                        }
                        return SnapLines;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }
}
