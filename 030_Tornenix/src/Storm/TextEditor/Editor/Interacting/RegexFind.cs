/*
 * Selects what a regex search looks for: nothing, a function or a method.
 */
namespace Storm.TextEditor.Editor.Interacting {
    public enum RegexFind {
        None = 0,
        Function = 1,
        Method = 2
    }
}
