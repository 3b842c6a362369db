// Stand-in for the uFrame 1.x MVVM framework (UFrame): controllers, the container behind
// GameManager.Container, the GameManager and the scene managers with their scene transitions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UFrame
{
    public delegate void UpdateProgressDelegate(string message, float progress);

    /// <summary>Base of the game's controllers; its command handlers act on view models.</summary>
    public class Controller
    {
        public GameContainer Container { get { return GameManager.Container; } }

        /// <summary>Runs when a view model is created with this controller (the generated
        /// XControllerBase overrides it to call its InitializeX handler).</summary>
        public virtual void Initialize(ViewModel viewModel) { }

        public void ExecuteCommand(ICommand command, object argument = null)
        {
            command.Execute(argument);
        }
    }

    /// <summary>
    /// One instance per type (and name). An unregistered class is created on its first Resolve;
    /// every instance gets its public settable controller-typed properties filled from here when
    /// it is first resolved (so the scene's registrations are all in place by then).
    /// </summary>
    public class GameContainer
    {
        private readonly Dictionary<(Type, string), object> _instances = new Dictionary<(Type, string), object>();
        private readonly HashSet<object> _notInjected = new HashSet<object>();

        public T Resolve<T>(string name = null, bool requireInstance = false) where T : class
        {
            return (T)Resolve(typeof(T), name, requireInstance);
        }

        public object Resolve(Type type, string name = null, bool requireInstance = false)
        {
            object instance;
            if (!_instances.TryGetValue((type, name), out instance))
            {
                if (requireInstance || type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null)
                    return null;
                instance = Activator.CreateInstance(type);
                _instances[(type, name)] = instance;
                _notInjected.Add(instance);
            }
            if (_notInjected.Remove(instance)) Inject(instance);
            return instance;
        }

        public void RegisterController<T>(T controller) where T : Controller
        {
            RegisterInstance(typeof(T), controller);
        }

        public void RegisterInstance(Type type, object instance, string name = null)
        {
            _instances[(type, name)] = instance;
            if (instance == null) return;
            if (instance.GetType() != type) _instances[(instance.GetType(), name)] = instance;
            _notInjected.Add(instance);
        }

        /// <summary>Fills the instance's empty public settable properties of a controller type.</summary>
        public void Inject(object instance)
        {
            if (instance == null) return;
            foreach (var property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || !property.CanRead || property.GetIndexParameters().Length > 0) continue;
                if (!typeof(Controller).IsAssignableFrom(property.PropertyType)) continue;
                if (property.GetSetMethod() == null || property.GetValue(instance) != null) continue;
                var value = Resolve(property.PropertyType);
                if (value != null) property.SetValue(instance, value);
            }
        }
    }

    /// <summary>
    /// Placed in each scene: on Awake it finds the scene's SceneManager, runs its Setup (which
    /// registers the controllers), then runs OnLoading, Load with progress and OnLoaded.
    /// </summary>
    public class GameManager : MonoBehaviour
    {
        private static GameContainer _container;

        static GameManager()
        {
            Engine.ResetHappened += () =>
            {
                _container = null;
                ActiveSceneManager = null;
            };
        }

        public static GameContainer Container
        {
            get { return _container ?? (_container = new GameContainer()); }
        }

        public static SceneManager ActiveSceneManager { get; set; }

        public virtual void Awake()
        {
            var sceneManager = (SceneManager)FindObjectOfType(typeof(SceneManager));
            ActiveSceneManager = sceneManager;
            if (sceneManager == null) return;
            sceneManager.Setup();
            StartCoroutine(LoadScene(sceneManager));
        }

        private static IEnumerator LoadScene(SceneManager sceneManager)
        {
            sceneManager.OnLoading();
            var load = sceneManager.Load((message, progress) => { });
            while (load != null && load.MoveNext()) yield return load.Current;
            sceneManager.OnLoaded();
        }

        /// <summary>Unloads the active scene manager and loads the given scenes by name.</summary>
        public static void TransitionLevel(IEnumerable<string> scenes)
        {
            if (ActiveSceneManager != null) ActiveSceneManager.Unload();
            foreach (var scene in scenes) Application.LoadLevel(scene);
        }
    }

    /// <summary>A scene's manager: registers its controllers in Setup and loads the scene.</summary>
    public class SceneManager : MonoBehaviour
    {
        public GameContainer Container { get { return GameManager.Container; } }

        public virtual void Setup() { }
        public virtual void OnLoading() { }

        public virtual IEnumerator Load(UpdateProgressDelegate progress)
        {
            yield break;
        }

        public virtual void OnLoaded() { }
        public virtual void Unload() { }

        /// <summary>Scene transition: loads the scenes a Get...Scenes(arg) method returned.</summary>
        protected void TransitionTo(IEnumerable<string> scenes)
        {
            GameManager.TransitionLevel(scenes);
        }
    }
}
