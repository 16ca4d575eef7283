// enum to define position of legend 
namespace ReusableComponents
{
    public enum EnumLegendPosition
    {
        /// <summary>
        /// Right is pinned to zero, so it is the default value; Bottom follows as one.
        /// </summary>
        Right =0,
        Bottom
    };
}
