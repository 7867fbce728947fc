/*
 * A list entry that shows its text and carries two values.
 */
namespace CustomControls
{
    public class TaggedText
    {
        private readonly string text;
        public object Tag;
        public object Tag1;

        public TaggedText(string text, object tag, object tag1)
        {
            this.text = text;
            Tag = tag;
            Tag1 = tag1;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
