/*
 * A callback type in the keyboard namespace that takes no parameters and returns nothing.
 */
namespace Storm.TextEditor.Interacting.Keyboard {
    public delegate void ActionDelegate();
}
