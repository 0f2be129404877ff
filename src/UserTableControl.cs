/*
 * Empty white user control that only runs its designer initialization.
 */
using System.Windows.Forms;
//台头导航
namespace ZalneRia
{
    public partial class UserTableControl : UserControl
    {
        public UserTableControl()
        {
            InitializeComponent();
        }
    }
}
