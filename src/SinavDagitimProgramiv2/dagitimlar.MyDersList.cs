using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// Item type for a course list. Holds only an id and a display name.
        /// </summary>
        public class MyDersList
        {
            public int id { get; set; }
            public string name { get; set; }

            // A grid combo cell under Mono takes the chosen item's text as its value: the id.
            public override string ToString()
            {
                return id.ToString();
            }
        }
    }
}
