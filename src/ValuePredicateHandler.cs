/*
 * Turns a watched value into a promise that resolves with the first value meeting predicate. It
 * checks the current value at construction, and otherwise listens to WhenChanged until a change
 * matches.
 */
using System.Reflection;
using RSG;

[Obfuscation(Exclude=false)]
public class ValuePredicateHandler<T>
{
    private readonly IValue<T> value;
    private readonly System.Predicate<T> predicate;

    public IPromise<T> Promise => promise;
    private readonly Promise<T> promise = new Promise<T>();

    public ValuePredicateHandler(IValue<T> value, System.Predicate<T> predicate)
    {
        this.value = value;
        this.predicate = predicate;

        if (predicate(value.Value))
        {
            promise.Resolve(value.Value);
            return;
        }
        
        value.WhenChanged += OnValueChanged;
    }

    private void OnValueChanged(T oldValue, T newValue)
    {
        if (predicate(newValue))
        {
            // Unsubscribing first means changes made after the promise resolves no longer reach
            // this handler.
            value.WhenChanged -= OnValueChanged;
            promise.Resolve(newValue);
        }
    }
}
