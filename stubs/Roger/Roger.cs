// Stand-in for the Unity player that runs the 026 scripts (the engine is not rebuilt, and no scene or art is): it creates
// the scripts' objects and the components their fields name, as the scene holds them, calls their Start, then their Update
// and OnGUI once a frame at the frame rate the scripts ask for, until the pipe from the plug-in closes or the window is
// closed, and shows the texts the scripts write and the images they switch on in a plain window.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using UnityEngine;
using UnityEngine.UI;

namespace Roger
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Started as "bin\Roger\Roger.exe", the runtime looks for the libraries beside bin\ (where \ is no folder
            // separator): they are taken from this program's own folder.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string library = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(library) ? Assembly.LoadFrom(library) : null;
            };
            Run();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Run()
        {
            Scene scene = new Scene();
            scene.Call("Start");
            System.Windows.Forms.Application.Run(new Viewer(scene));
        }
    }

    /// <summary>The scripts of the face viewer, wired to each other and to their texts, sliders and images.</summary>
    public class Scene
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly List<MonoBehaviour> Scripts = new List<MonoBehaviour>();
        public readonly BRIVONORManager Manager;

        public Scene()
        {
            Manager = Add<BRIVONORManager>();
            RangeSlider rangeSlider = Add<RangeSlider>();
            Add<SkinController>();
            Add<EmotionController>();
            Add<AltitudeController>();
            Add<SensorInterface>();
            Add<Main>();
            foreach (MonoBehaviour script in Scripts)
            {
                foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (field.GetValue(script) != null) continue;
                    object value = Scripts.FirstOrDefault(field.FieldType.IsInstanceOfType);
                    if (value == null && typeof(Component).IsAssignableFrom(field.FieldType))
                        value = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType).Invoke(new GameObject { name = field.Name }, null);
                    else if (value == null && field.FieldType == typeof(GameObject))
                        value = new GameObject { name = field.Name };
                    field.SetValue(script, value);
                }
            }
            // The sliders' ranges and handles as the ideal ranges of RangeSlider start (the max handles run backwards).
            Set(rangeSlider.MinSliderTemperature, 40, 18);
            Set(rangeSlider.MaxSliderTemperature, 40, 16);
            Set(rangeSlider.MinSliderEmotion, 500, 50);
            Set(rangeSlider.MaxSliderEmotion, 500, 350);
            Set(rangeSlider.MinSliderPressure, 10, 1);
            Set(rangeSlider.MaxSliderPressure, 10, 1);
            Set(rangeSlider.sliderRelativeHumidity1, 100, 30);
            Set(rangeSlider.sliderRelativeHumidity2, 100, 60);
            Set(rangeSlider.sliderRelativeHumidity3, 100, 70);
            Set(rangeSlider.sliderSkinColor1, 500, 50);
            Set(rangeSlider.sliderSkinColor2, 500, 100);
            Set(rangeSlider.sliderSkinColor3, 500, 150);
            Set(rangeSlider.sliderSkinColor4, 500, 200);
            Set(rangeSlider.sliderSkinColor5, 500, 300);
        }

        /// <summary>The pipe reader of the manager is connected (it clears this when the pipe is gone).</summary>
        public bool PipeConnected => (bool)typeof(BRIVONORManager).GetField("_pipeConnected", Members).GetValue(Manager);

        /// <summary>Calls a message (Start, Update, OnGUI, OnApplicationQuit) on every script that has it; an exception is
        /// logged and the other scripts still run, as in the engine.</summary>
        public void Call(string message)
        {
            foreach (MonoBehaviour script in Scripts)
            {
                try
                {
                    script.GetType().GetMethod(message, Members, null, Type.EmptyTypes, null)?.Invoke(script, null);
                }
                catch (TargetInvocationException ex)
                {
                    UnityEngine.Debug.Log(script.GetType().Name + "." + message + ": " + ex.InnerException);
                }
            }
        }

        /// <summary>Each script's texts, and the images it shows.</summary>
        public string Describe()
        {
            List<string> lines = new List<string>();
            foreach (MonoBehaviour script in Scripts)
            {
                FieldInfo[] fields = script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
                lines.AddRange(fields.Where(f => f.FieldType == typeof(Text)).Select(f => ((Text)f.GetValue(script)).text)
                    .Where(text => !string.IsNullOrEmpty(text)).Distinct());
                string shown = string.Join(", ", fields.Where(f => f.FieldType == typeof(Image) && ((Image)f.GetValue(script)).enabled).Select(f => f.Name));
                if (script is SkinController || script is EmotionController)
                    lines.Add(script.GetType().Name + ": " + shown);
            }
            return string.Join(Environment.NewLine, lines);
        }

        private T Add<T>() where T : MonoBehaviour, new()
        {
            T script = new GameObject { name = typeof(T).Name }.AddComponent<T>();
            Scripts.Add(script);
            return script;
        }

        private static void Set(Slider slider, float maxValue, float value)
        {
            slider.maxValue = maxValue;
            slider.value = value;
        }
    }

    /// <summary>The player's window: one frame of the scripts per tick, their texts shown, keys handed to Input.</summary>
    public class Viewer : Form
    {
        private readonly Scene _scene;
        private readonly Label _label = new Label { Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 11) };
        private readonly Timer _frames = new Timer();

        public Viewer(Scene scene)
        {
            _scene = scene;
            Text = "Roger";
            Size = new System.Drawing.Size(640, 480);
            KeyPreview = true;
            Controls.Add(_label);
            KeyDown += (sender, e) => { if (Enum.TryParse(e.KeyCode.ToString(), out KeyCode key)) Input.KeysDown.Add(key); };
            UnityEngine.Application.Quitting += Close;
            FormClosed += (sender, e) => _scene.Call("OnApplicationQuit");
            _frames.Interval = 1000 / (UnityEngine.Application.targetFrameRate > 0 ? UnityEngine.Application.targetFrameRate : 60);
            UnityEngine.Time.deltaTime = _frames.Interval / 1000f;
            _frames.Tick += (sender, e) => Frame();
            _frames.Start();
        }

        private void Frame()
        {
            if (!_scene.PipeConnected)
            {
                _frames.Stop();
                Close();
                return;
            }
            _scene.Call("Update");
            _scene.Call("OnGUI");
            Input.KeysDown.Clear();
            _label.Text = _scene.Describe();
        }
    }
}
