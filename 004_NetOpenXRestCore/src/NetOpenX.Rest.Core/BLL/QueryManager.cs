/*
 * Builds SQL text for a model type by filling #TOKEN# placeholders in fixed templates, choosing
 * the Oracle or non-Oracle variant by DbType. The table name and unique column come from the
 * type's class attribute through ModelCommon. Filter, sort, column list and paging come from the
 * RequestParamManager in qpm, so LoadQueryParams must run before any generator that reads qpm.
 * When SubQueriesEnabled is set, GetWhereQuery returns the WHERE clause as plain text. Otherwise
 * GetWhereQuerySafe returns SQL plus a parameter list, kept in LastParameters for the caller. The
 * Last* properties keep the most recent generated text.
 */
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX50;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Core.BLL
{
    public class QueryManager
    {
        /// <summary>
        /// Created by LoadQueryParams; the generators read it, and GenerateSingleQuery overwrites
        /// its Filter.
        /// </summary>
        public RequestParamManager qpm;
        private JNVTTipi _DbType;
        public JNVTTipi DbType
        {
            get { return _DbType; }
            set { _DbType = value; }
        }
        /// <summary>
        /// Paging templates number the filtered rows with ROW_NUMBER in a subquery and keep those
        /// between #OFFSET# and #ENDOFFSET#. Because string.Replace swaps every occurrence,
        /// #COLUMNS# in the Oracle form is filled both in the outer select and after #TABLE#.
        /// </summary>
        const string SelectPagingQueryText = "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER(  ORDER BY #ORDERBY#)  AS RN, * FROM #TABLE# #NOLOCK# #WHERE#) AS A WHERE RN BETWEEN #OFFSET# AND #ENDOFFSET#";
        const string SelectPagingQueryTextOracle = "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER (ORDER BY #ORDERBY#) R,#TABLE#.#COLUMNS# FROM #TABLE# #WHERE#) WHERE R BETWEEN #OFFSET# and #ENDOFFSET#";
        /// <summary>
        /// Distinct variants number the rows of a SELECT DISTINCT over the #DISTINCT# column
        /// instead of the whole table.
        /// </summary>
        const string SelectDistinctPagingQueryText = "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER(  ORDER BY #ORDERBY#)  AS RN, T1.#DISTINCT# FROM (SELECT DISTINCT #DISTINCT# FROM #TABLE# (NOLOCK) #WHERE# ) AS T1) AS A WHERE RN BETWEEN #OFFSET# AND #ENDOFFSET#";
        const string SelectDistinctPagingQueryTextOracle = "SELECT #COLUMNS# FROM (SELECT ROW_NUMBER() OVER (ORDER BY #ORDERBY#) AS RN, T1.#DISTINCT# FROM (SELECT DISTINCT #DISTINCT# FROM #TABLE# #WHERE# ) T1) A WHERE RN BETWEEN #OFFSET# and #ENDOFFSET#";
        const string SelectSingleQueryText = "SELECT #COLUMNS# FROM  #TABLE# (NOLOCK) #WHERE#";
        const string SelectSingleQueryTextOracle = "SELECT #COLUMNS# FROM  #TABLE#  #WHERE#";
        /// <summary>
        /// One count template serves both databases; it has no ORDER BY or paging, so it counts
        /// every row the WHERE clause matches.
        /// </summary>
        const string SelectPagingTotalCountQueryText = "SELECT COUNT(*) FROM #TABLE# #WHERE#";
        const string SelectAllSubWithINQueryText = "SELECT * FROM  #TABLE# (NOLOCK) #WHERE#";
        const string SelectAllSubWithINQueryTextOracle = "SELECT * FROM  #TABLE# #WHERE#";


        public string LastQuery { get; set; }
        public string LastCountQuery { get; set; }
        public string LastWhereInQuery { get; set; }
        /// <summary>
        /// Set only on the GetWhereQuerySafe path; Reset empties it.
        /// </summary>
        public List<QuerySqlParameter> LastParameters { get; private set; } = new List<QuerySqlParameter>();
        public List<string> ColumnNames { get; set; } = new List<string>();

        public QueryManager()
		{
            
        }
        public void LoadQueryParams(HttpRequestMessage request)
        {
            qpm = new RequestParamManager(request);
        }

        /// <summary>
        /// id holds one value per unique column, separated by ';' in the same order as the
        /// comma-separated UniqueColumn; e.g. UniqueColumn "A,B" and id "1;2" give A='1' AND B='2'.
        /// Fewer id parts than columns makes filterVal[i] throw IndexOutOfRangeException, and extra
        /// parts are ignored.
        /// </summary>
        public string GenerateSingleQuery(Type classType, string id)
        {
            var classAttr = ModelCommon.GetClassAttributeValue(classType);
           string _table_name = classAttr.TableName;
		    string[] uniqueColumns = classAttr.UniqueColumn.Split(',');
		    string[] filterVal = id.Split(';');
		    var _id_ = string.Join(" AND ", uniqueColumns.Select((col, i) => col + "='" + filterVal[i] + "'"));
		    // The condition goes into qpm.Filter so the WHERE builders below pick it up. This
		    // replaces any filter the request carried, and it must happen before they run.
		    qpm.Filter = _id_;
		    var _query_ = DbType == JNVTTipi.vtOracle ? QueryManager.SelectSingleQueryTextOracle : QueryManager.SelectSingleQueryText;
		    _query_ = _query_.Replace("#TABLE#", _table_name);

            var isSubQueriedEnabled = ServiceParamManager.Self.Param.SubQueriesEnabled;
            if (isSubQueriedEnabled)
            {
                var _qWhere = qpm.GetWhereQuery(classType, DbType);
                _query_ = _query_.Replace("#WHERE#", _qWhere);
            }
            else
            {
                var whereResult = qpm.GetWhereQuerySafe(classType, DbType, ColumnNames);
                _query_ = _query_.Replace("#WHERE#", whereResult.Sql);
                LastParameters = whereResult.Parameters;
            }


            _query_ = _query_.Replace("#COLUMNS#", qpm.GetColumn(classType));
		    LastQuery = _query_;
			return _query_;
        }

        /// <summary>
        /// Builds a SELECT * over the type's table, or over _tableName when one is passed; the
        /// request filter still applies, and LastQuery is not updated.
        /// </summary>
        public string GenerateSimpleQuery(Type classType, string _tableName = "")
		{
            string tableName = _tableName;
            JXCLassAttribute _classAttr = ModelCommon.GetClassAttributeValue(classType);
            if (_classAttr.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = _classAttr.TableName;
            }
            var _query_ = DbType == JNVTTipi.vtOracle ? QueryManager.SelectAllSubWithINQueryTextOracle : QueryManager.SelectAllSubWithINQueryText;
			_query_ = _query_.Replace("#TABLE#", tableName);
            var isSubQueriedEnabled = ServiceParamManager.Self.Param.SubQueriesEnabled;
            if (isSubQueriedEnabled)
            {
                var _qWhere = qpm.GetWhereQuery(classType, DbType);
                _query_ = _query_.Replace("#WHERE#", _qWhere);
            }
            else
            {
                var whereResult = qpm.GetWhereQuerySafe(classType, DbType, ColumnNames);
                _query_ = _query_.Replace("#WHERE#", whereResult.Sql);
                LastParameters = whereResult.Parameters;
            }
            return _query_;
		}

		/// <summary>
		/// Takes the WHERE body straight from pWhere after ConvertTrToDb. qpm and LastParameters
		/// are not used, so a request filter has no effect here.
		/// </summary>
		public string GenerateCustomQuery(Type classType, string pWhere)
		{
			string _tableName = ModelCommon.GetClassAttributeValue(classType).TableName;

            string _query_ = (DbType == JNVTTipi.vtOracle ? QueryManager.SelectAllSubWithINQueryTextOracle : QueryManager.SelectAllSubWithINQueryText);

            _query_ = _query_.Replace("#TABLE#", _tableName);
            _query_ = _query_.Replace("#WHERE#", $" WHERE {pWhere.ConvertTrToDb()}");

            return _query_;
        }

        /// <summary>
        /// Collects the UniqueColumn values from the rows of rs and joins them with
        /// ListToString(","). They are placed after IN, giving a follow-up SELECT * for the rows
        /// with those key values.
        /// </summary>
        public string GenerateWhereInQuery(Type classType, NetRS rs)
        {
            string _whereIn = rs.GetColumnValueList(ModelCommon.GetClassAttributeValue(classType).UniqueColumn).ListToString(",");
            var classAttr = ModelCommon.GetClassAttributeValue(classType);
            string _tableName = classAttr.TableName;
            string idc = classAttr.UniqueColumn;
            string _query_ = DbType == JNVTTipi.vtOracle ? QueryManager.SelectAllSubWithINQueryTextOracle : QueryManager.SelectAllSubWithINQueryText;
            _query_ = _query_.Replace("#TABLE#", _tableName);
            _query_ = _query_.Replace("#WHERE#", $" WHERE {idc} IN {_whereIn}");
            LastWhereInQuery = _query_;
            return _query_;
        }

        /// <summary>
        /// A non-empty _tableName wins over the attribute's table name; an empty one falls back to
        /// the attribute.
        /// </summary>
        public string GenerateSelectQuery(Type classType, string _tableName = "", bool pUseNoLock = true)
		{
			string tableName = _tableName;
			JXCLassAttribute _classAttr = ModelCommon.GetClassAttributeValue(classType);
            if (_classAttr.isAssigned() && _classAttr.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = _classAttr.TableName;
            }
            
            string _query_ = DbType == JNVTTipi.vtOracle ? QueryManager.SelectPagingQueryTextOracle : QueryManager.SelectPagingQueryText;
            // (NOLOCK) is inserted only for MSSQL with pUseNoLock set. The Oracle template has no
            // #NOLOCK# token, so this Replace does nothing there.
            _query_ = _query_.Replace("#NOLOCK#", (_DbType == JNVTTipi.vtMSSQL & pUseNoLock ? "(NOLOCK)" : ""));
            // The count query gets the same table and WHERE text as the page query, so a caller
            // can pair a page with the total number of matching rows.
            string _queryCount = QueryManager.SelectPagingTotalCountQueryText;
            _query_ = _query_.Replace("#TABLE#", tableName);
            _queryCount = _queryCount.Replace("#TABLE#", tableName);
			_query_ = _query_.Replace("#ORDERBY#", qpm.GetSortQuery(classType, false, ColumnNames));

            var isSubQueriedEnabled = ServiceParamManager.Self.Param.SubQueriesEnabled;
            if (isSubQueriedEnabled)
            {
                var _qWhere = qpm.GetWhereQuery(classType, DbType);
                _query_ = _query_.Replace("#WHERE#", _qWhere);
                _queryCount = _queryCount.Replace("#WHERE#", _qWhere);
            }
            else
            {
                var whereResult = qpm.GetWhereQuerySafe(classType, DbType, ColumnNames);
                _query_ = _query_.Replace("#WHERE#", whereResult.Sql );
                _queryCount = _queryCount.Replace("#WHERE#", whereResult.Sql);
                LastParameters = whereResult.Parameters;
            }


			_query_ = _query_.Replace("#COLUMNS#", qpm.GetColumn(classType));

			// First or Last keeps only the row numbered 1, since ROW_NUMBER starts at 1. Otherwise
			// Offset counts skipped rows: Offset 40 and Limit 20 give BETWEEN 41 AND 60.
			if (qpm.First || qpm.Last)
			{
				_query_ = _query_.Replace("#OFFSET#", "0");
				_query_ = _query_.Replace("#ENDOFFSET#", "1");
			}
			else
			{
				_query_ = _query_.Replace("#OFFSET#", (qpm.Offset + 1).ToString());
				_query_ = _query_.Replace("#ENDOFFSET#", (qpm.Offset + qpm.Limit).ToString());
			}
            LastQuery = _query_;
            LastCountQuery = _queryCount;
            return _query_;
		}

        public string GenerateDistinctSelectQuery(Type classType, string distinctColumn, string _tableName = "")
        {
            string tableName = _tableName;
            JXCLassAttribute _classAttr = ModelCommon.GetClassAttributeValue(classType);
            if (_classAttr.isAssigned() && _classAttr.TableName.isAssigned() && _tableName.isNotAssigned())
            {
                tableName = _classAttr.TableName;
            }

            string _query_ = DbType == JNVTTipi.vtOracle ? QueryManager.SelectDistinctPagingQueryTextOracle : QueryManager.SelectDistinctPagingQueryText;

            // Replacing the * counts distinct values instead, e.g. distinctColumn CODE gives
            // SELECT COUNT(DISTINCT(CODE)) FROM #TABLE# #WHERE#.
            string _queryCount = QueryManager.SelectPagingTotalCountQueryText.Replace("*", $"DISTINCT({distinctColumn})");
            _query_ = _query_.Replace("#TABLE#", tableName);
            _queryCount = _queryCount.Replace("#TABLE#", tableName);
            _query_ = _query_.Replace("#ORDERBY#", qpm.GetSortQuery(classType, false, ColumnNames));
            var isSubQueriedEnabled = ServiceParamManager.Self.Param.SubQueriesEnabled;
            if (isSubQueriedEnabled)
            {
                var _qWhere = qpm.GetWhereQuery(classType, DbType);
                _query_ = _query_.Replace("#WHERE#", _qWhere);
                _queryCount = _queryCount.Replace("#WHERE#", _qWhere);
            }
            else
            {
                var whereResult = qpm.GetWhereQuerySafe(classType, DbType, ColumnNames);
                _query_ = _query_.Replace("#WHERE#", whereResult.Sql);
                _queryCount = _queryCount.Replace("#WHERE#", whereResult.Sql);
                LastParameters = whereResult.Parameters;
            }
            _query_ = _query_.Replace("#COLUMNS#", qpm.GetColumn(classType));
            // #DISTINCT# appears both in the inner SELECT DISTINCT and in the numbered projection,
            // and Replace fills every occurrence.
            _query_ = _query_.Replace("#DISTINCT#", distinctColumn);

            if (qpm.First || qpm.Last)
            {
                _query_ = _query_.Replace("#OFFSET#", "0");
                _query_ = _query_.Replace("#ENDOFFSET#", "1");
            }
            else
            {
                _query_ = _query_.Replace("#OFFSET#", (qpm.Offset + 1).ToString());
                _query_ = _query_.Replace("#ENDOFFSET#", (qpm.Offset + qpm.Limit).ToString());
            }
            LastQuery = _query_;
            LastCountQuery = _queryCount;
            return _query_;
        }

		// New instance, but the same content
		public QueryManager Copy()
        {
            return this.Clone<QueryManager>();
        }

        /// <summary>
        /// Returns the request state to defaults between uses: no filter, fields, expand level or
        /// sort, no First/Last, a limit of 20 and an empty parameter list. Offset, DbType and
        /// ColumnNames keep their values, and qpm must already exist.
        /// </summary>
        public void Reset()
        {
            qpm.Last = false;
            qpm.First = false;                       
            qpm.Filter = "";
            qpm.Fields = new List<string>();
            qpm.ExpandLevel = "";
            qpm.Sort = new List<SortParam>();
            qpm.Limit = 20;
            LastParameters = new List<QuerySqlParameter>();
        }
    }

}
