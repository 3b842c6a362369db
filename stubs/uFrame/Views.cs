// Stand-in for the uFrame 1.x MVVM framework (UFrame): ViewBase, the view bindings
// (ViewBindings), view extensions and the DisposeWith / DisposeWhenChanged / OnDestroyObservable
// helpers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using UnityEngine;

namespace UFrame
{
    public enum CollisionEventType { Enter, Stay, Exit }

    /// <summary>
    /// A MonoBehaviour showing one view model. Its model is created on first use (CreateModel, then
    /// InitializeViewModel copies the inspector seeds); Start binds it unless it is bound already;
    /// OnDestroy disposes every binding, and unbinds the model once no bound view shows it.
    /// </summary>
    public class ViewBase : MonoBehaviour
    {
        // The engine copies components memberwise on Instantiate (and remaps engine objects); the
        // framework state lives in a plain holder that names its view, so a clone starts afresh.
        private sealed class ViewState
        {
            public ViewBase Owner;
            public ViewModel Model;
            public bool Bound, Creating;
            public List<IDisposable> Bindings = new List<IDisposable>();
        }

        private ViewState _state;

        private ViewState Framework
        {
            get
            {
                if (_state == null || !ReferenceEquals(_state.Owner, this)) _state = new ViewState { Owner = this };
                return _state;
            }
        }

        public virtual Type ViewModelType { get { return typeof(ViewModel); } }
        public virtual string DefaultIdentifier { get { return null; } }

        public ViewModel ViewModelObject
        {
            get
            {
                var state = Framework;
                if (state.Model == null && !state.Creating)
                {
                    state.Creating = true;
                    try
                    {
                        var model = CreateModel();
                        if (model != null)
                        {
                            state.Model = model;
                            InitializeViewModel(model);
                        }
                    }
                    finally { state.Creating = false; }
                }
                return state.Model;
            }
            set
            {
                var state = Framework;
                var old = state.Model;
                state.Model = value;
                if (state.Bound && !ReferenceEquals(old, value))
                {
                    DisposeBindings();
                    Release(old);
                    if (value != null) { value.Views++; Bind(); }
                }
            }
        }

        public virtual void Awake() { }

        public virtual void Start()
        {
            BindIfNeeded();
        }

        public virtual void Update() { }

        public virtual void OnDestroy()
        {
            DisposeBindings();
            if (Framework.Bound) Release(Framework.Model);
        }

        internal void BindIfNeeded()
        {
            if (Framework.Bound || ViewModelObject == null) return;
            Framework.Bound = true;
            ViewModelObject.Views++;
            Bind();
        }

        private static void Release(ViewModel model)
        {
            if (model != null && --model.Views == 0) model.Unbind();
        }

        /// <summary>Creates this view's model; the generated views ask their controller.</summary>
        public virtual ViewModel CreateModel()
        {
            return RequestViewModel(null);
        }

        /// <summary>Creates a view model of ViewModelType with the controller (commands wired,
        /// the controller's Initialize run).</summary>
        public ViewModel RequestViewModel(Controller controller)
        {
            var type = ViewModelType;
            if (controller != null)
            {
                foreach (var constructor in type.GetConstructors())
                {
                    var parameters = constructor.GetParameters();
                    if (parameters.Length == 2 && parameters[1].ParameterType == typeof(bool)
                        && parameters[0].ParameterType.IsInstanceOfType(controller))
                        return (ViewModel)constructor.Invoke(new object[] { controller, true });
                }
            }
            var viewModel = (ViewModel)Activator.CreateInstance(type);
            viewModel.Attach(controller, true);
            return viewModel;
        }

        /// <summary>Copies the inspector values into the view model.</summary>
        protected virtual void InitializeViewModel(ViewModel viewModel) { }

        public void InitializeData(ViewModel viewModel)
        {
            InitializeViewModel(viewModel);
        }

        /// <summary>Sets up the bindings; the generated views add theirs.</summary>
        public virtual void Bind() { }

        public void AddBinding(IDisposable binding)
        {
            Framework.Bindings.Add(binding);
        }

        private void DisposeBindings()
        {
            var bindings = Framework.Bindings;
            Framework.Bindings = new List<IDisposable>();
            foreach (var binding in bindings) binding.Dispose();
        }

        public void ExecuteCommand(ICommand command, object argument = null)
        {
            command.Execute(argument);
        }

        public void ExecuteCommand<TArgument>(ICommand command, TArgument argument)
        {
            command.Execute(argument);
        }

        /// <summary>Instantiates the prefab named after the view model type ("XViewModel" -> "X").</summary>
        public ViewBase InstantiateView(ViewModel model)
        {
            var name = model.GetType().Name;
            if (name.EndsWith("ViewModel")) name = name.Substring(0, name.Length - "ViewModel".Length);
            return InstantiateView(name, model);
        }

        public ViewBase InstantiateView(string prefabName, ViewModel model)
        {
            var prefab = LoadPrefab(prefabName);
            return InstantiateView(prefab, model, transform.position, prefab.transform.rotation);
        }

        public ViewBase InstantiateView(string prefabName, ViewModel model, Vector3 position)
        {
            var prefab = LoadPrefab(prefabName);
            return InstantiateView(prefab, model, position, prefab.transform.rotation);
        }

        public ViewBase InstantiateView(string prefabName, ViewModel model, Vector3 position, Quaternion rotation)
        {
            return InstantiateView(LoadPrefab(prefabName), model, position, rotation);
        }

        /// <summary>
        /// Instantiates the prefab under this view, gives its view the model (or lets it create
        /// one), copies the view's inspector seeds into it and binds it at once.
        /// </summary>
        public ViewBase InstantiateView(GameObject prefab, ViewModel model, Vector3 position, Quaternion rotation)
        {
            var go = (GameObject)Instantiate(prefab, position, rotation);
            go.transform.parent = transform;
            var view = go.GetComponent<ViewBase>();
            if (view == null) throw new InvalidOperationException("Prefab '" + prefab.name + "' has no view.");
            if (model != null)
            {
                view.ViewModelObject = model;
                view.InitializeViewModel(model);
            }
            view.BindIfNeeded();
            return view;
        }

        private static GameObject LoadPrefab(string prefabName)
        {
            var prefab = Resources.Load(prefabName) as GameObject;
            if (prefab == null) throw new InvalidOperationException("No prefab named '" + prefabName + "'.");
            return prefab;
        }

        // The binding forms the views call as instance methods.
        public IDisposable BindProperty<T>(P<T> property, Action<T> changed, bool onlyWhenChanged = true)
        {
            return ViewBindings.BindProperty(this, property, changed, onlyWhenChanged);
        }

        public IDisposable BindCommandExecuted(ICommand command, Action executed)
        {
            return ViewBindings.BindCommandExecuted(this, command, executed);
        }

        public IDisposable BindToViewCollection<T>(ModelCollection<T> collection, Func<ViewModel, ViewBase> createView,
            Action<ViewBase> added, Action<ViewBase> removed, Transform parent, bool viewFirst = false) where T : ViewModel
        {
            return ViewBindings.BindToViewCollection(this, collection, createView, added, removed, parent, viewFirst);
        }

        /// <summary>Calls the action with the view T on the other collider's object.</summary>
        public IDisposable BindViewTrigger2DWith<T>(CollisionEventType eventType, Action<T> action) where T : ViewBase
        {
            return BindComponentTrigger2DWith(eventType, action);
        }

        /// <summary>Calls the action with the component T on the other collider's object.</summary>
        public IDisposable BindComponentTrigger2DWith<T>(CollisionEventType eventType, Action<T> action) where T : Component
        {
            var trigger = gameObject.GetComponent<ViewTrigger2D>() ?? gameObject.AddComponent<ViewTrigger2D>();
            var binding = trigger.Listen(eventType, other =>
            {
                if (other == null) return;
                var target = other.gameObject.GetComponent<T>();
                if (target != null) action(target);
            });
            AddBinding(binding);
            return binding;
        }
    }

    /// <summary>The bindings between a view and its view model.</summary>
    public static class ViewBindings
    {
        /// <summary>Calls the handler with the current value now, then on every set.</summary>
        public static IDisposable BindProperty<T>(ViewBase view, P<T> property, Action<T> changed, bool onlyWhenChanged = true)
        {
            var binding = property.Listen(changed);
            view.AddBinding(binding);
            changed(property.Value);
            return binding;
        }

        /// <summary>Calls the handler after each execution of the command.</summary>
        public static IDisposable BindCommandExecuted(ViewBase view, ICommand command, Action executed)
        {
            var binding = command.OnExecuted(_ => executed());
            view.AddBinding(binding);
            return binding;
        }

        /// <summary>
        /// Keeps one view per item: every item in the collection now and added later gets a view
        /// from createView (put under parent if it has none) and then added; a removed item's view
        /// goes to removed and is destroyed. With viewFirst the views already under parent supply
        /// their models to the collection first.
        /// </summary>
        public static IDisposable BindToViewCollection<T>(ViewBase view, ModelCollection<T> collection,
            Func<ViewModel, ViewBase> createView, Action<ViewBase> added, Action<ViewBase> removed,
            Transform parent, bool viewFirst = false) where T : ViewModel
        {
            var views = new Dictionary<ViewModel, ViewBase>();

            void Add(ViewModel item)
            {
                if (item == null || views.ContainsKey(item)) return;
                var itemView = createView(item);
                if (itemView == null) return;
                if (parent != null && itemView.transform.parent == null) itemView.transform.parent = parent;
                views[item] = itemView;
                if (added != null) added(itemView);
            }

            void Remove(ViewModel item)
            {
                ViewBase itemView;
                if (item == null || !views.TryGetValue(item, out itemView)) return;
                views.Remove(item);
                if (removed != null) removed(itemView);
                if (itemView != null) UnityEngine.Object.Destroy(itemView.gameObject);
            }

            if (viewFirst && parent != null)
            {
                foreach (var child in parent.GetComponentsInChildren<ViewBase>())
                {
                    var model = child.ViewModelObject as T;
                    if (model == null || views.ContainsKey(model)) continue;
                    views[model] = child;
                    if (!collection.Contains(model)) collection.Add(model);
                }
            }

            Action<NotifyCollectionChangedEventArgs> handler = args =>
            {
                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    foreach (var item in new List<ViewModel>(views.Keys))
                        if (!collection.Contains((T)item)) Remove(item);
                    foreach (var item in collection) Add(item);
                    return;
                }
                if (args.OldItems != null) foreach (var item in args.OldItems) Remove(item as ViewModel);
                if (args.NewItems != null) foreach (var item in args.NewItems) Add(item as ViewModel);
            };
            collection.CollectionChanged += handler;
            foreach (var item in new List<T>(collection)) Add(item);

            var binding = Disposable.Create(() => collection.CollectionChanged -= handler);
            view.AddBinding(binding);
            return binding;
        }
    }

    public static class ViewExtensions
    {
        public static T GetView<T>(this GameObject gameObject) where T : ViewBase
        {
            return gameObject == null ? null : gameObject.GetComponent<T>();
        }

        public static T GetView<T>(this Component component) where T : ViewBase
        {
            return component == null ? null : component.gameObject.GetComponent<T>();
        }

        /// <summary>Disposes when the view model is unbound.</summary>
        public static IDisposable DisposeWith(this IDisposable disposable, ViewModel viewModel)
        {
            viewModel.AddBinding(disposable);
            return disposable;
        }

        /// <summary>Disposes when the view is destroyed.</summary>
        public static IDisposable DisposeWith(this IDisposable disposable, ViewBase view)
        {
            if (view == null) disposable.Dispose();
            else view.AddBinding(disposable);
            return disposable;
        }

        /// <summary>Disposes when the component's object is destroyed.</summary>
        public static IDisposable DisposeWith(this IDisposable disposable, Component component)
        {
            if (component is ViewBase view) return disposable.DisposeWith(view);
            return disposable.DisposeWith(component == null ? null : component.gameObject);
        }

        /// <summary>Disposes when the object is destroyed.</summary>
        public static IDisposable DisposeWith(this IDisposable disposable, GameObject gameObject)
        {
            if (gameObject == null) disposable.Dispose();
            else DestroyWatcher.Of(gameObject).Add(disposable.Dispose);
            return disposable;
        }

        /// <summary>Disposes the first time the property is set to another value (or set at all
        /// when onlyWhenChanged is false).</summary>
        public static IDisposable DisposeWhenChanged<T>(this IDisposable disposable, P<T> property, bool onlyWhenChanged = true)
        {
            var start = property.Value;
            IDisposable watch = null;
            bool done = false;
            watch = property.Listen(value =>
            {
                if (done || (onlyWhenChanged && EqualityComparer<T>.Default.Equals(value, start))) return;
                done = true;
                disposable.Dispose();
                if (watch != null) watch.Dispose();
            });
            return disposable;
        }

        /// <summary>Fires once when the object is destroyed (at once if it is gone already).</summary>
        public static IObservable<Unit> OnDestroyObservable(this GameObject gameObject)
        {
            return Observable.Create<Unit>(observer =>
            {
                if (gameObject == null)
                {
                    observer.OnNext(Unit.Default);
                    observer.OnCompleted();
                    return Disposable.Empty;
                }
                return DestroyWatcher.Of(gameObject).Add(() =>
                {
                    observer.OnNext(Unit.Default);
                    observer.OnCompleted();
                });
            });
        }

        public static IObservable<Unit> OnDestroyObservable(this Component component)
        {
            return (component == null ? null : component.gameObject).OnDestroyObservable();
        }
    }

    /// <summary>Helper on an object: runs its callbacks when the object is destroyed.</summary>
    public sealed class DestroyWatcher : MonoBehaviour
    {
        private sealed class Holder { public DestroyWatcher Owner; public Listeners<bool> Callbacks = new Listeners<bool>(); }
        private Holder _holder;

        private Listeners<bool> Callbacks
        {
            get
            {
                if (_holder == null || !ReferenceEquals(_holder.Owner, this)) _holder = new Holder { Owner = this };
                return _holder.Callbacks;
            }
        }

        internal static DestroyWatcher Of(GameObject gameObject)
        {
            return gameObject.GetComponent<DestroyWatcher>() ?? gameObject.AddComponent<DestroyWatcher>();
        }

        internal IDisposable Add(Action callback)
        {
            return Callbacks.Add(_ => callback());
        }

        private void OnDestroy()
        {
            var callbacks = Callbacks;
            _holder = null;
            callbacks.Raise(true);
        }
    }

    /// <summary>Helper on a view's object: hands its 2D trigger messages to the bindings.</summary>
    public sealed class ViewTrigger2D : MonoBehaviour
    {
        private sealed class Holder
        {
            public ViewTrigger2D Owner;
            public Listeners<Collider2D>[] Listeners = { new Listeners<Collider2D>(), new Listeners<Collider2D>(), new Listeners<Collider2D>() };
        }
        private Holder _holder;

        private Listeners<Collider2D> For(CollisionEventType eventType)
        {
            if (_holder == null || !ReferenceEquals(_holder.Owner, this)) _holder = new Holder { Owner = this };
            return _holder.Listeners[(int)eventType];
        }

        internal IDisposable Listen(CollisionEventType eventType, Action<Collider2D> action)
        {
            return For(eventType).Add(action);
        }

        private void Raise(CollisionEventType eventType, Collider2D other)
        {
            For(eventType).Raise(other);
        }

        private void OnTriggerEnter2D(Collider2D other) { Raise(CollisionEventType.Enter, other); }
        private void OnTriggerStay2D(Collider2D other) { Raise(CollisionEventType.Stay, other); }
        private void OnTriggerExit2D(Collider2D other) { Raise(CollisionEventType.Exit, other); }
    }
}
