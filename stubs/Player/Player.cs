// Stand-in for the host program (the Unity player on the phone): starts the player loop with Init
// on a GameObject, and plays the player's part from typed commands: taps, swipes, waits and a text
// dump of the screen.
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using FairyGUI;
using UnityEngine;

namespace ConsolePlayer
{
    public class Player
    {
        public PlayerLoop Loop { get; private set; }

        /// <summary>
        /// Starts a new game: a new player loop, FairyGUI's state cleared, Init placed on a
        /// GameObject. afterAwake runs right after Init's Awake, before any Start, where the
        /// scene's inspector values would be set.
        /// </summary>
        public static Player Start(Action afterAwake = null)
        {
            Player player = new Player();
            player.Loop = PlayerLoop.Start();
            player.Loop.Invoke(() =>
            {
                Stage.Reset();
                new GameObject("Init").AddComponent<Init>();
                afterAwake?.Invoke();
            });
            return player;
        }

        public void Stop()
        {
            Loop.Stop();
        }

        /// <summary>
        /// Runs one command line and returns what it shows (empty for most). What the game prints
        /// meanwhile goes to the console.
        /// </summary>
        public string Run(string line)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return "";
            }
            if (words[0] == "wait" && words.Length == 2)
            {
                Thread.Sleep((int)(double.Parse(words[1], CultureInfo.InvariantCulture) * 1000));
                return "";
            }
            string output = "";
            try
            {
                Loop.Invoke(() => output = RunOnLoop(words));
            }
            catch (Exception e)
            {
                Loop.Errors.Add(e);
                output = "[error] " + e;
            }
            return output;
        }

        string RunOnLoop(string[] words)
        {
            string path = words.Length > 1 ? words[1] : "";
            GObject target = Find(path);
            if (target == null)
            {
                return "no such object: " + path;
            }
            if ((words[0] == "click" || words[0] == "tap" || words[0] == "scroll") && Hidden(target))
            {
                return path + " is hidden: it can't be " + (words[0] == "scroll" ? "scrolled" : "clicked");
            }
            switch (words[0])
            {
                case "show":
                    StringBuilder dump = new StringBuilder();
                    Dump(target, path.Length > 0 ? path.Substring(path.LastIndexOf('/') + 1) : "GRoot", "", dump);
                    return dump.ToString().TrimEnd('\n');
                case "click" when words.Length == 2:
                    Stage.FireClick(target);
                    return "";
                case "tap" when words.Length == 4:
                    Stage.inst.touchPosition = target.LocalToGlobal(new Vector2(
                        float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)));
                    Stage.FireClick(target);
                    return "";
                case "scroll" when words.Length == 3 && target is GList list:
                    list.scrollPane.SetCurrentPageX(int.Parse(words[2]), true);
                    return "";
            }
            return "unknown command: " + string.Join(" ", words)
                + " (show [path], click <path>, tap <path> <x> <y>, scroll <path> <page>, wait <seconds>, quit)";
        }

        /// <summary>
        /// A path is child names from GRoot joined by '/'; "#N" picks child N.
        /// </summary>
        static GObject Find(string path)
        {
            GObject obj = GRoot.inst;
            foreach (string part in path.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                GComponent com = obj as GComponent;
                if (com == null)
                {
                    return null;
                }
                if (part.StartsWith("#") && int.TryParse(part.Substring(1), out int index))
                {
                    obj = index >= 0 && index < com.numChildren ? com.GetChildAt(index) : null;
                }
                else
                {
                    obj = com.GetChild(part);
                }
                if (obj == null)
                {
                    return null;
                }
            }
            return obj;
        }

        static bool Hidden(GObject obj)
        {
            for (; obj != null; obj = obj.parent)
            {
                if (!obj.visible)
                {
                    return true;
                }
            }
            return false;
        }

        static void Dump(GObject obj, string name, string indent, StringBuilder dump)
        {
            dump.Append(indent).Append(name).Append(' ').Append(obj.GetType().Name);
            if (!obj.visible)
            {
                dump.Append(" hidden");
            }
            if (obj is GTextField text)
            {
                dump.Append(" text=\"").Append(text.text).Append('"');
            }
            if (obj is GLoader loader)
            {
                dump.Append(" url=").Append(loader.url);
            }
            if (obj is GImage image && image.fillAmount != 1)
            {
                dump.Append(" fillAmount=").Append(image.fillAmount.ToString(CultureInfo.InvariantCulture));
            }
            if (obj is GButton button && button.selected)
            {
                dump.Append(" selected");
            }
            if (obj is GProgressBar bar)
            {
                dump.Append(" value=").Append(bar.value.ToString(CultureInfo.InvariantCulture));
            }
            if (obj is GList list)
            {
                dump.Append(" page=").Append(list.scrollPane.currentPageX);
            }
            GComponent com = obj as GComponent;
            if (com != null)
            {
                for (int i = 0; i < com.controllers.Count; i++)
                {
                    Controller controller = com.GetControllerAt(i);
                    dump.Append(' ').Append(controller.name).Append('=').Append(controller.selectedIndex);
                }
            }
            dump.Append('\n');
            if (com != null)
            {
                for (int i = 0; i < com.numChildren; i++)
                {
                    GObject child = com.GetChildAt(i);
                    Dump(child, string.IsNullOrEmpty(child.name) ? "#" + i : child.name, indent + "  ", dump);
                }
            }
        }
    }
}
