// Stand-in for the SunnyUI control library, which no registry here serves. Each control is the
// plain Windows Forms control it extends; BaseConfig keeps the one instance of a config class.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
    }

    public class UITabControl : TabControl
    {
    }

    public class UITextBox : TextBox
    {
    }

    public class UILabel : Label
    {
    }

    public class UISymbolButton : Button
    {
    }

    public class UICheckBox : CheckBox
    {
    }

    public class UIComboBox : ComboBox
    {
    }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current
        {
            get { return current ?? (current = new TConfig()); }
        }
    }
}
