/*
 * Holds one name/value pair for the notes text. ToString renders it as "name = value", and Header
 * picks the group it appears under.
 */
namespace Melrezo.HybridSynthesizer
{
    public class NotesField
    {
        private string name;
        private string value;

        public NotesField(string header, string name, string value)
        {
            Header = header;
            this.name = name;
            this.value = value;
        }

        public string Header { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} = {1}", name, value);
        }
    }
}
