using System;
using System.IO;
using System.Linq;
using Assets.Scritps;
using ConsolePlayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

// The game keeps global singletons, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// One start of the game in the console player, on its own save file, with what it prints.
    /// </summary>
    public sealed class GameRun : IDisposable
    {
        public readonly string SavePath;
        public readonly Player Player;
        readonly StringWriter printed = new StringWriter();
        readonly TextWriter console = Console.Out;

        public GameRun(string savePath = null, Action afterAwake = null)
        {
            SavePath = savePath ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid() + ".json");
            Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", SavePath);
            // Unity starts a new play with fresh statics.
            MyDataController.inst = null;
            Console.SetOut(TextWriter.Synchronized(printed));
            Player = Player.Start(afterAwake);
            // The starts run in the first frame.
            Player.Loop.Invoke(() => { });
        }

        /// <summary>
        /// A game on a save seeded by an earlier start, then changed as edit says (time gone by,
        /// lives spent, levels opened).
        /// </summary>
        public static GameRun OnSave(Action<JObject> edit, Action<UserOneLevelData[]> editLevels = null)
        {
            string path;
            using (GameRun first = new GameRun())
            {
                first.Do("wait 0.1");
                path = first.SavePath;
            }
            JObject save = JObject.Parse(File.ReadAllText(path));
            edit(save);
            if (editLevels != null)
            {
                UserLevelData levels = JsonConvert.DeserializeObject<UserLevelData>((string)save["UserLevelData"]);
                editLevels(levels.useroneleveldata);
                save["UserLevelData"] = JsonConvert.SerializeObject(levels);
            }
            File.WriteAllText(path, save.ToString());
            return new GameRun(path);
        }

        /// <summary>
        /// Runs the player's commands in order; returns what they show.
        /// </summary>
        public string Do(params string[] commands)
        {
            return string.Join("\n", commands.Select(c => Player.Run(c)).Where(o => o.Length > 0));
        }

        /// <summary>
        /// The first line of `show path`: the object's own state.
        /// </summary>
        public string State(string path)
        {
            return Do("show " + path).Split('\n')[0];
        }

        public string Printed
        {
            get { return printed.ToString(); }
        }

        public JObject Save
        {
            get { return JObject.Parse(File.ReadAllText(SavePath)); }
        }

        public UserOneLevelData Level(int index)
        {
            return JsonConvert.DeserializeObject<UserLevelData>((string)Save["UserLevelData"]).useroneleveldata[index];
        }

        /// <summary>
        /// Runs code on the game's thread, as the engine would.
        /// </summary>
        public void OnLoop(Action action)
        {
            Player.Loop.Invoke(action);
        }

        public void Dispose()
        {
            Player.Stop();
            Console.SetOut(console);
            Assert.Empty(Player.Loop.Errors);
        }

        /// <summary>
        /// Seconds on MyDataController's clock, minutes ago.
        /// </summary>
        public static int MinutesAgo(int minutes)
        {
            return (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds - minutes * 60;
        }
    }
}
