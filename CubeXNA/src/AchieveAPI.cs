/*
 * Tracks achievement progress as percentages, reports each change, and saves the state as a
 * transformed JSON file in the documents folder. Game events such as spins, solved puzzles, speed
 * and hidden finds look up an achievement by its full id and pass it to UpdateAchieveProgress.
 * That method either adds a step or sets 100, then reports through Activity1. Init builds the
 * fixed list of ids, and LoadData or Reset must run before any event method, because the
 * constructor leaves the list null. LoadData copies saved values onto a fresh Init list by
 * position, so the saved order must match Init's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Newtonsoft.Json;

namespace CubeXNA
{
    /// <summary>
    /// One achievement record. Progress is a percentage where 100 means done, and submited becomes
    /// true only through AchieveManager.AchieveSubmited.
    /// </summary>
    public class Achieve
    {
        public string id;
        public bool completed;
        public bool submited;
        public double progress;

        public Achieve(string i, bool c, bool s, double p)
        {
            id = i;
            completed = c;
            submited = s;
            progress = p;
        }
    }

    public class AchieveManager
    {
        private const string FILE_NAME = "achieves.sav";

        private List<Achieve> achieves;
        private string userID;
        //Properties
        public List<Achieve> Achieves
        {
            get
            {
                return achieves;
            }

            set
            {
                achieves = value;
            }
        }
                

        public string UserID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
            }
        }

        //Methods
        public Achieve GetAchieve(string id)
        {
            // Matches by substring, not equality, so a partial id returns the first achievement in
            // list order whose id contains it, or null if none does.
            return achieves.Find(a => a.id.Contains(id));
        }

        /// <summary>
        /// Each spin advances all five spin achievements by 100 divided by their target: 100spins
        /// gains 1, 500spins 0.2, 1000spins 0.1, 5000spins 0.02 and 10000spins 0.01, so each
        /// reaches 100 at its own count.
        /// </summary>
        public void Spin()
        {
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.100spins"), 1, true);
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.500spins"), 1.0 / 5.0, true);
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.1000spins"), 1.0 / 10.0, true);
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.5000spins"), 1.0 / 50.0, true);
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.10000spins"), 1.0 / 100.0, true);
        }

        public void PuzzleSolved(PuzzleType type, bool big, int totalSolved)
        {
            string name = Puzzle.puzzleNames[(Int32)type];
            // Ids are built from the puzzle name, as "first" + "cube" gives
            // "com.norvilix.cube.firstcube"; a name with no matching entry makes Find return null.
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.first" + name), 100, false);
            if (big)
            {
                UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.firstbig"), 100, false);
            }
            // The all-puzzles achievement is set once totalSolved is 7 or more. Its id is "all" +
            // name + "s", so a name of "pyramid" would give the allpyramids id listed in Init.
            if (totalSolved >= 7)
            {
                UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.all" + name + "s"), 100, false);
            }
        }

        public void SpeedCuber()
        {
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.speedcuber"), 100, false);
        }

        public void IKnowSomethingYouDontKnow(PuzzleType type)
        {
            string name = Puzzle.puzzleNames[(Int32)type];
            UpdateAchieveProgress(achieves.Find(a => a.id == "com.norvilix.cube.hidden" + name), 100, false);
        }

        /// <summary>
        /// An increment adds deltaProgress (rounded, so that sums of 1/10 or 1/50 reach 100 at their
        /// count); any other call sets progress to 100. Each call reports the achievement.
        /// </summary>
        private void UpdateAchieveProgress(Achieve achieve, double deltaProgress, bool increment)
        { 
            if (!increment)
            {
                achieve.progress = 100;
            }
            else
            {
                // Rounding to 9 decimals removes floating-point drift. Ten additions of 0.1 give
                // exactly 1.0 rather than 0.9999999999999999, so 1000 spins land on 100 and not
                // just below it.
                achieve.progress = Math.Round(achieve.progress + deltaProgress, 9);
            }
            ReportAchieve(achieve);
        }

        private void ReportAchieve(Achieve achieve)
        {
            Activity1.ReportAchieve(achieve);
        }

        public void AchieveSubmited(string id)
        {
            achieves.Find(a => a.id == id).submited = true;
            SaveData();
        }

        public AchieveManager()
        {
        }

        /// <summary>
        /// Resets the user id and rebuilds the 16 achievements at zero, in the fixed order that
        /// LoadData relies on for its index-based copy.
        /// </summary>
        private void Init()
        {
            userID = "";
            achieves = new List<Achieve>();
            achieves.Add(new Achieve("com.norvilix.cube.firstcube", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.allcubes", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.100spins", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.500spins", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.1000spins", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.5000spins", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.10000spins", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.speedcuber", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.firstpyramid", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.allpyramids", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.firstdodecahedron", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.alldodecahedrons", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.firstbig", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.hiddencube", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.hiddenpyramid", false, false, 0));
            achieves.Add(new Achieve("com.norvilix.cube.hiddendodecahedron", false, false, 0));
        }

        /// <summary>
        /// Clear needs the list already built by LoadData or Init. After rebuilding,
        /// Game1.ResetSolved runs and the zeroed state overwrites the save file.
        /// </summary>
        public void Reset()
        {
            achieves.Clear();
            Init();
            Game1.ResetSolved();
            SaveData();
        }

        public void SaveData()
        {
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string filename = Path.Combine(documentsPath, FILE_NAME);

            FileStream outStream = null;
            try
            {
                // File.Create truncates any earlier save. The JSON holds the public UserID and
                // Achieves properties; it is passed through Helper.EncryptOrDecrypt with
                // FILE_NAME, then Base64-encoded and written as UTF-8 text.
                outStream = File.Create(filename);
                var json = JsonConvert.SerializeObject(this);
                string EncryptedString = Helper.Base64Encode(Helper.EncryptOrDecrypt(json, FILE_NAME));
                outStream.Write(Encoding.UTF8.GetBytes(EncryptedString));
            }
            catch (Exception)
            {
                Console.WriteLine("!!! FILE WRITE ERROR !!! FILE WRITE ERROR !!! FILE WRITE ERROR !!!");
            }

            if (outStream != null)
            {
                outStream.Close();
            }
        }

        public void LoadData()
        {
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string filename = Path.Combine(documentsPath, FILE_NAME);

            try
            {
                string text = File.ReadAllText(filename);
                // Loading undoes SaveData's steps in reverse order: Base64-decode, then the same
                // Helper.EncryptOrDecrypt call with FILE_NAME, then deserialize.
                AchieveManager am = JsonConvert.DeserializeObject<AchieveManager>(Helper.EncryptOrDecrypt(Helper.Base64Decode(text), FILE_NAME));

                // Init runs after a successful parse, so the list always has Init's ids. Saved
                // values are copied by index, so a save with fewer entries throws and falls to the
                // catch.
                Init();
                userID = am.userID;
                for (int i = 0; i < achieves.Count; i++)
                {
                    Achieve a = achieves[i];
                    a.completed = am.achieves[i].completed;
                    a.submited = am.achieves[i].submited;
                    a.progress = am.achieves[i].progress;
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing file, leaves a fresh zeroed state, and nothing
                // is written until the next save.
                Console.WriteLine("!!! FILE READ ERROR !!! FILE READ ERROR !!! FILE READ ERROR !!!");
                Init();
            }
        }
    }
}
