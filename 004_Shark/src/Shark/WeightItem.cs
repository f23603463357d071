namespace Shark
{
    /// <summary>
    /// One choice for RandomHelper.RandomWeight: Value is picked with a chance of Weight out of
    /// the weights of all choices.
    /// </summary>
    public class WeightItem<T>
    {
        public int Weight;
        public T Value;

        public WeightItem(int nWeight, T value)
        {
            Weight = nWeight;
            Value = value;
        }
    }
}
