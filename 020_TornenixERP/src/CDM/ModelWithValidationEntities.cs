namespace Tornenix.ERP.CDM
{
    /// <summary>
    /// What the CDM controllers' ModelLoad, ModelLoadAsNew and ModelSave answer: the model beside the
    /// entities its client-side validation reads (null after a save without reload).
    /// </summary>
    public class ModelWithValidationEntities<TModel, TValidationEntities>
    {
        public TModel Model { get; }
        public TValidationEntities ValidationEntities { get; }

        public ModelWithValidationEntities(TModel model, TValidationEntities validationEntities)
        {
            Model = model;
            ValidationEntities = validationEntities;
        }
    }
}
