/*
 * Declares an empty class with no fields or members.
 */
using System.Windows.Forms;

namespace CalraVel
{
    class clsPlanilhaHtml
    {
    }
}
