// Stand-in for the uFrame 1.x MVVM framework (UFrame): view models, observable properties, model
// collections, commands, property/command metadata, the serializer interface and the attributes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using UnityEngine;

namespace UFrame
{
    /// <summary>Subscriber list that survives subscribe/unsubscribe while it is being raised.</summary>
    internal sealed class Listeners<T>
    {
        private sealed class Entry : IDisposable
        {
            public Action<T> Action;
            public Listeners<T> Owner;
            public void Dispose()
            {
                if (Action == null) return;
                Action = null;
                Owner._entries.Remove(this);
            }
        }

        private readonly List<Entry> _entries = new List<Entry>();

        public IDisposable Add(Action<T> action)
        {
            var entry = new Entry { Action = action, Owner = this };
            _entries.Add(entry);
            return entry;
        }

        public void Raise(T value)
        {
            foreach (var entry in _entries.ToArray()) entry.Action?.Invoke(value);
        }
    }

    /// <summary>A view model property seen without its value type (computed dependencies).</summary>
    public interface IObservableProperty
    {
        /// <summary>Calls the handler with the new value on every set.</summary>
        IDisposable SubscribeInternal(Action<object> handler);
    }

    /// <summary>
    /// Observable view model property. Every set notifies every subscriber, also when the value is
    /// the same as before. It is also an observer, so a stream can be subscribed into it.
    /// </summary>
    public class P<T> : IObservableProperty, IObservable<T>, IObserver<T>
    {
        protected T _value;
        private readonly Listeners<T> _listeners = new Listeners<T>();

        public P() { }

        public P(ViewModel owner, string propertyName) { }

        public virtual T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                _listeners.Raise(value);
            }
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            return _listeners.Add(observer.OnNext);
        }

        public IDisposable SubscribeInternal(Action<object> handler)
        {
            return _listeners.Add(v => handler(v));
        }

        internal IDisposable Listen(Action<T> handler)
        {
            return _listeners.Add(handler);
        }

        void IObserver<T>.OnNext(T value) { Value = value; }
        void IObserver<T>.OnError(Exception error) { throw error; }
        void IObserver<T>.OnCompleted() { }

        /// <summary>
        /// Makes this a computed property: its value is the selector's result now and again every
        /// time one of the dependencies is set. Disposing stops the recomputation.
        /// </summary>
        public IDisposable ToComputed(Func<T> selector, params IObservableProperty[] dependencies)
        {
            var subscriptions = new List<IDisposable>();
            foreach (var dependency in dependencies)
                if (dependency != null) subscriptions.Add(dependency.SubscribeInternal(_ => Value = selector()));
            Value = selector();
            return new DisposeAll(subscriptions);
        }
    }

    internal sealed class DisposeAll : IDisposable
    {
        private List<IDisposable> _items;
        public DisposeAll(List<IDisposable> items) { _items = items; }
        public void Dispose()
        {
            var items = _items;
            _items = null;
            if (items != null) foreach (var item in items) item.Dispose();
        }
    }

    /// <summary>
    /// Collection of child view models. CollectionChanged handlers take the change arguments only:
    /// Add carries NewItems, Remove OldItems, Clear a Reset.
    /// </summary>
    public class ModelCollection<T> : Collection<T>
    {
        public ModelCollection() { }

        public ModelCollection(ViewModel owner, string propertyName) { }

        public event Action<NotifyCollectionChangedEventArgs> CollectionChanged;

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null) return;
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            base.SetItem(index, item);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, old, index));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void Raise(NotifyCollectionChangedEventArgs args)
        {
            var handler = CollectionChanged;
            if (handler != null) handler(args);
        }
    }

    /// <summary>A view model command: Execute runs the controller's handler, then tells observers.</summary>
    public interface ICommand
    {
        void Execute(object argument);
        /// <summary>Called with the argument after each execution (BindCommandExecuted).</summary>
        IDisposable OnExecuted(Action<object> executed);
    }

    public abstract class CommandBase : ICommand
    {
        private readonly Listeners<object> _executed = new Listeners<object>();

        public void Execute(object argument)
        {
            Invoke(argument);
            _executed.Raise(argument);
        }

        public IDisposable OnExecuted(Action<object> executed)
        {
            return _executed.Add(executed);
        }

        protected abstract void Invoke(object argument);
    }

    public class CommandWithSender<TSender> : CommandBase
    {
        private readonly TSender _sender;
        private readonly Action<TSender> _handler;

        public CommandWithSender(TSender sender, Action<TSender> handler)
        {
            _sender = sender;
            _handler = handler;
        }

        protected override void Invoke(object argument)
        {
            if (_handler != null) _handler(_sender);
        }
    }

    public class CommandWithSenderAndArgument<TSender, TArgument> : CommandBase
    {
        private readonly TSender _sender;
        private readonly Action<TSender, TArgument> _handler;

        public CommandWithSenderAndArgument(TSender sender, Action<TSender, TArgument> handler)
        {
            _sender = sender;
            _handler = handler;
        }

        protected override void Invoke(object argument)
        {
            if (_handler != null) _handler(_sender, ConvertArgument(argument));
        }

        private static TArgument ConvertArgument(object argument)
        {
            if (argument == null) return default(TArgument);
            if (argument is TArgument typed) return typed;
            var target = Nullable.GetUnderlyingType(typeof(TArgument)) ?? typeof(TArgument);
            if (target.IsEnum) return (TArgument)Enum.ToObject(target, argument);
            return (TArgument)Convert.ChangeType(argument, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Metadata of one bindable property (a P&lt;T&gt; or a ModelCollection&lt;T&gt;); nothing here reads it.</summary>
    public class ViewModelPropertyInfo
    {
        public ViewModelPropertyInfo(object property, bool isElementProperty, bool isCollectionProperty,
            bool isEnum = false, bool isComputed = false)
        {
        }
    }

    /// <summary>Metadata of one command; nothing here reads it.</summary>
    public class ViewModelCommandInfo
    {
        public ViewModelCommandInfo(string name, ICommand command)
        {
        }

        public Type ParameterType { get; set; }
    }

    /// <summary>The save stream view models write to and read from (nothing here implements it).</summary>
    public interface ISerializerStream
    {
        bool DeepSerialize { get; set; }
        void SerializeInt(string name, int value);
        void SerializeFloat(string name, float value);
        void SerializeBool(string name, bool value);
        void SerializeString(string name, string value);
        void SerializeVector3(string name, Vector3 value);
        void SerializeObject(string name, object value);
        void SerializeArray<T>(string name, IEnumerable<T> items);
        int DeserializeInt(string name);
        float DeserializeFloat(string name);
        bool DeserializeBool(string name);
        string DeserializeString(string name);
        Vector3 DeserializeVector3(string name);
        T DeserializeObject<T>(string name);
        IEnumerable<T> DeserializeObjectArray<T>(string name);
    }

    /// <summary>
    /// Base of every view model. Constructing one runs Bind (the properties are created); with a
    /// controller it then wires the commands to it and, if asked, runs its Initialize handler.
    /// </summary>
    public class ViewModel
    {
        private List<IDisposable> _disposables;
        /// <summary>The bound views showing this model.</summary>
        internal int Views;

        public ViewModel()
        {
            Bind();
        }

        public ViewModel(Controller controller, bool initialize = true) : this()
        {
            Attach(controller, initialize);
        }

        public Controller Controller { get; set; }

        internal void Attach(Controller controller, bool initialize)
        {
            if (controller == null) return;
            Controller = controller;
            WireCommands(controller);
            if (initialize) controller.Initialize(this);
        }

        public virtual void Bind() { }

        /// <summary>Disposes what was tied to this view model (computed properties and the like).</summary>
        public virtual void Unbind()
        {
            var items = _disposables;
            _disposables = null;
            if (items != null) foreach (var item in items) item.Dispose();
        }

        public void AddBinding(IDisposable disposable)
        {
            (_disposables ?? (_disposables = new List<IDisposable>())).Add(disposable);
        }

        protected virtual void WireCommands(Controller controller) { }
        public virtual void Write(ISerializerStream stream) { }
        public virtual void Read(ISerializerStream stream) { }
        protected virtual void FillProperties(List<ViewModelPropertyInfo> list) { }
        protected virtual void FillCommands(List<ViewModelCommandInfo> list) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DiagramInfoAttribute : Attribute
    {
        public DiagramInfoAttribute(string diagramName) { DiagramName = diagramName; }
        public string DiagramName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class UFGroup : Attribute
    {
        public UFGroup(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class UFToggleGroup : Attribute
    {
        public UFToggleGroup(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class UFRequireInstanceMethod : Attribute
    {
        public UFRequireInstanceMethod(string methodName) { MethodName = methodName; }
        public string MethodName { get; private set; }
    }
}
