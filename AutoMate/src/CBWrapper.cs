namespace AutoMate
{
    /// <summary>
    /// A combo box entry: the text shown and the code stored in the database.
    /// </summary>
    public class CBWrapper
    {
        private string _text;
        public int val;

        public CBWrapper(string text, int val)
        {
            this._text = text;
            this.val = val;
        }

        public override string ToString()
        {
            return this._text;
        }
    }

    /// <summary>
    /// A combo box entry of the options dialog with a numeric id and a text value.
    /// </summary>
    public class CBWrapperOpt
    {
        public int id;
        public string val;
    }
}
