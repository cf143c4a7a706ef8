namespace sabt.Domain
{
    /// <summary>
    /// A combo box entry: the shown text and its code.
    /// </summary>
    public class MyComboBoxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }

        public MyComboBoxItem(string text, int value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
