/*
 * Keeps the Cube given to its constructor and a log file name. The write methods take either a
 * turn number with a TurnStr or a message, plus a mode flag.
 */
using Microsoft.Xna.Framework;

namespace CubeXNA
{
    class Protocol
    {
        private string pathname = "CubeXNA_log.log";
        private Cube cube;


        #region Public

        #region Constructor

        public Protocol(Cube cub)
        {
            cube = cub;
        }
        #endregion

        #region Write
        public void WritePrt(int turn, TurnStr ts, bool mode)
        {
            
        }

        private void CreatePrt(bool mode)
        {
            
        }

        public void WriteStrPrt(string msg, bool mode)
        {
            
        }
        #endregion

        #endregion
    }
}
