// Stand-in for Sunisoft.IrisSkin, the skin engine: it holds its settings and skins nothing.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component owner)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }
    }
}
