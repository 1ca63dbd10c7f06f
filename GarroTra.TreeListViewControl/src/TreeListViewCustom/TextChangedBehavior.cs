namespace GarroTra.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Behaviour of the tree list view that reacts to text changes of its filter box.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
