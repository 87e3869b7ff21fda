/*
 * CheckBox subclass that adds no members or behaviour of its own.
 */
using System.Windows.Forms;

namespace RallaTro
{
    public class eCheckBox : CheckBox
    {
        public eCheckBox()
        {

        }
    }   
    
}
