/*
 * Holds settings fields with their defaults. ConvBool turns a flag into "1" or "0", and ConvChar
 * reads only '0' as false and any other character as true.
 */
using Microsoft.Xna.Framework.Audio;

namespace CubeXNA
{
    class Params
    {
        public bool sound = true;
        public bool show = true;
        public bool protocol = false;
        public bool aa;
        public float speed = 15;
        public int scrsize = 0;

        public void ReadParams()
        {
            
        }

        public void WriteParams()
        {
            
        }
        private string ConvBool(bool var)
        {
            if (var) return "1";
            return "0";
        }

        private bool ConvChar(char var)
        {
            if (var == '0') return false;
            return true;
        }
    }
}
