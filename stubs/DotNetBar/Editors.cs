// Stand-in for the DevComponents DotNetBar control library, written from the module's callers:
// the combo box item the designers add to ComboBoxEx.Items.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
