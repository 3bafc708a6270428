using Z.Data.Model;

namespace Z.Data.Core
{
    /// <summary>Base of the services that keep one context (UnitOfWork) for their whole life.</summary>
    public class BaseService
    {
        AdvancedJALDELIX_WinFormsEntities unitOfWork;

        public AdvancedJALDELIX_WinFormsEntities UnitOfWork => unitOfWork ?? (unitOfWork = new AdvancedJALDELIX_WinFormsEntities());
    }
}
