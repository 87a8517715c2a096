using System.Windows.Forms;

namespace netAPRS
{
}
