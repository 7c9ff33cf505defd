namespace NetOpenX.Rest.Service.Filter
{
    /// <summary>
    /// Servis request attribute
    /// </summary>
    public class TraceRequestAttribute : System.Web.Http.Filters.ActionFilterAttribute 
    {
        /// <summary>
        /// istek öncesinde
        /// </summary>
        /// <param name="actionContext"></param>
        public override void OnActionExecuting(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Only delegates to the base, so the filter adds no behavior before the action yet.
            base.OnActionExecuting(actionContext); 
        } 

        /// <summary>
        /// istek sonrası
        /// </summary>
        /// <param name="actionExecutedContext"></param>
        public override void OnActionExecuted(System.Web.Http.Filters.HttpActionExecutedContext actionExecutedContext)
        {
            // Likewise after the action, so the response passes through unchanged.
            base.OnActionExecuted(actionExecutedContext); 
        }

    }
}
