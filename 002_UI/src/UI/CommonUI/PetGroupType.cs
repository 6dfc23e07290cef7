namespace UI.CommonUI
{
    /// <summary>
    /// Mercenary groups (MercenaryData.Group); each has its own frame images.
    /// </summary>
    public enum PetGroupType
    {
        ANIMAL = 1,
        PLANT = 2,
    }
}
