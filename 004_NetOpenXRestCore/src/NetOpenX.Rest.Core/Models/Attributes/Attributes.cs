/*
 * Declares metadata attributes that map a class to a table name and unique column and a property
 * to a column name. It also declares a Web API action filter that counts running requests per
 * Authorization header value. TraceRequestAttribute looks up the cached OAuthItem by the header
 * parameter before the action and raises its BeginEndRequestCount, then lowers it again after the
 * action.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Core.Models.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class JXCLassAttribute : Attribute
    {
        protected string tableName;
        protected string uniqueColumn;

        public JXCLassAttribute(string _TableName, string _UniqueColumn)
        {
            tableName = _TableName;
            uniqueColumn = _UniqueColumn;
        }

        public string TableName
        {
            get
            {
                return tableName;
            }
        }
        public string UniqueColumn
        {
            get
            {
                return uniqueColumn;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class JXCLassPropertyAttribute : Attribute
    {
        protected string columnName;
        public JXCLassPropertyAttribute(string _ColumnName)
        {
            columnName = _ColumnName;
        }

        public string ColumnName
        {
            get
            {
                return columnName;
            }
        }

        /// <summary>
        /// Unlike the column name, this is not set by the constructor and can be assigned after
        /// construction.
        /// </summary>
        public Type PropertyType { get; set; }
    }

    public class TraceRequestAttribute : ActionFilterAttribute
    {
        public override Task OnActionExecutedAsync(HttpActionExecutedContext actionExecutedContext, CancellationToken cancellationToken)
        {
            if (UtiliyExtentions.isAssigned(actionExecutedContext.Request.Headers.Authorization))
            {
                // This decrement mirrors the increment in OnActionExecutingAsync; it happens only
                // when the header is present and OAuthManager still returns an item for the same
                // parameter.
                OAuthItem authItem = OAuthManager.Self.CachedData(actionExecutedContext.Request.Headers.Authorization.Parameter);
                if (UtiliyExtentions.isAssigned(authItem))
                {
                    authItem.BeginEndRequestCount--;
                }
            }
            return base.OnActionExecutedAsync(actionExecutedContext, cancellationToken);
        }

        public override Task OnActionExecutingAsync(HttpActionContext actionContext, CancellationToken cancellationToken)
        {
            if (UtiliyExtentions.isAssigned(actionContext.Request.Headers.Authorization))
            {
                OAuthItem authItem = OAuthManager.Self.CachedData(actionContext.Request.Headers.Authorization.Parameter);
                if (UtiliyExtentions.isAssigned(authItem))
                {
                    // The count is raised only when isAssigned accepts both the header and the
                    // cached item, so requests with no matching item are not counted.
                    authItem.BeginEndRequestCount++;
                }
            }
            return base.OnActionExecutingAsync(actionContext, cancellationToken);
        }
    }
}
