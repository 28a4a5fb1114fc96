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
        }
    }
}
