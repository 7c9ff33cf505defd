/*
 * Serves public read-only GET endpoints that report a ping, the Dorlevel kernel version, the major
 * and minor version enums, company lists, authorized branches and licence info. Every action
 * except Ping and GetLicInfo follows the same path. It starts a dedicated STA thread, creates a
 * Kernel COM object there, and copies the data it needs into plain .NET locals captured by the
 * lambda. In finally it frees the library and releases every COM object it obtained. The request
 * thread then joins, rethrows any exception the worker captured, and lets the outer catch turn it
 * into ReturnInternalServerError. No state is shared between actions or requests: each call builds
 * and disposes its own Kernel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Description;

using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// ReturnInternalServerError is not defined in this class, which is not partial, so it comes
    /// from BaseController or a class above it; every catch block here relies on it to produce the
    /// error response.
    /// </summary>
    public class Public_v2_Controller : BaseController
    {
        #region Status

        [HttpGet]
        [Route("api/v2/public/Ping")]
        [ResponseType(typeof(string))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Ping()
        {
            try
            {
                // Uses the server's local clock and current culture short formats, so the text
                // before " > OK" varies with server locale; no Kernel or COM work is involved.
                string response = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " > OK";
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception e)
            {
                // Formatting is unlikely to throw, but any exception still becomes the standard
                // 500 response rather than escaping the action.
                return ReturnInternalServerError(e);
            }
        }

        [HttpGet]
        [Route("api/v2/public/Version")]
        [ResponseType(typeof(string))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Version()
        {
            try
            {
                // Written by the worker thread and read only after Join, which guarantees the
                // write is visible here; it stays empty if Kernel creation fails, but then
                // threadException is set and the empty value is never returned.
                string version = "";

                // Exceptions thrown on a separate thread do not reach the code that started it,
                // and an unhandled one would end the process, so the worker stores any failure
                // here for the request thread to rethrow.
                System.Exception threadException = null;
                // All COM access happens inside this lambda so the Kernel is created, used and
                // released on the one STA thread configured below.
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();
                        version = _dorlevelKernel.Version;
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        // Cleanup order is FreeDorlevelLibrary first, then ReleaseComObject.
                        // Errors in either are swallowed so a cleanup failure cannot replace the
                        // version already read or the exception already captured.
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                // SetApartmentState must run before Start; calling it on a started thread throws
                // InvalidOperationException.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // Join has no timeout, so a Kernel call that never returns also blocks this
                // request thread indefinitely.
                thread.Join();
                // Rethrowing on the request thread routes worker failures into the outer catch and
                // so into the 500 response.
                if (threadException != null) throw threadException;

                return Request.CreateResponse(HttpStatusCode.OK, version);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        #endregion

        #region Authorized Branches

        [HttpGet]
        [Route("api/v2/public/AuthorizedBranches")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TSelectData<BranchsInfo>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage AuthorizedBranches(string company, string username)
        {
            try
            {
                // Filled only by the worker; reading it after Join is what makes the added items
                // visible here.
                List<BranchsInfo> result = new List<BranchsInfo>();

                System.Exception threadException = null;
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();
                        List<string> companies = new List<string>();
                        // The username is lower-cased with invariant culture before encryption, so
                        // "Admin" and "admin" produce the same encrypted input. A null username
                        // throws NullReferenceException inside the worker, which surfaces as a
                        // 500.
                        SirketList _sirketList = _dorlevelKernel.KulYetkiliSube(company, NetOpenX.Rest.Utils.CipherUtility.Encrypt<AesManaged>(username.ToLowerInvariant(), false));
                        try
                        {
                            // When the list is not assigned, nothing is added and the caller still
                            // receives IsSuccessful = true with an empty Data list, not an error.
                            if (_sirketList.isAssigned()) //user is authorised
                            {
                                for (int i = 0; i < _sirketList.SirketSayisi; i++)
                                {
                                    SirketInfo itemSirket = _sirketList.get_SirketInfo(i);
                                    // string.Equals here is ordinal and case-sensitive, so a
                                    // company argument differing only in case matches nothing. If
                                    // several entries match, the branches of each are appended in
                                    // order.
                                    if (itemSirket.SirketAdi.Equals(company))
                                    {
                                        // The branch count is read once into j_to rather than on
                                        // every iteration.
                                        for (int j = 0, j_to = itemSirket.SubeSayisi; j < j_to; j++)
                                        {
                                            // The company entry is fetched again by the same index
                                            // i instead of reusing itemSirket; both refer to
                                            // position i of the same list.
                                            SubeInfo subeItem = _sirketList.get_SirketInfo(i).get_SubeInfo(j);
                                            BranchsInfo branchItem = new BranchsInfo();
                                            // branchItem is filled from subeItem by the ToJson
                                            // call before it is added to the result.
                                            branchItem.ToJson(subeItem);
                                            result.Add(branchItem);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Runs even if the loop throws, so the list is released before the
                            // Kernel cleanup; the IsComObject check keeps ReleaseComObject from
                            // throwing on a non-COM value.
                            if (_sirketList != null && Marshal.IsComObject(_sirketList)) Marshal.ReleaseComObject(_sirketList);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();

                if (threadException != null) throw threadException;

                // This path always reports IsSuccessful = true; failures never reach it because
                // they are rethrown above.
                return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<BranchsInfo>() { IsSuccessful = true, Data = result });
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        [HttpGet]
        [Route("api/v2/public/AuthorizedBranches")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TSelectData<CompaniesInfo>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage AuthorizedBranchesOfIdmUser(string idmUserId)
        {
            try
            {
                // Holds one CompaniesInfo per entry returned across all per-company lookups, each
                // carrying its own branch list.
                List<CompaniesInfo> result = new List<CompaniesInfo>();

                System.Exception threadException = null;
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();
                        List<string> companies = new List<string>();

                        // Two phases follow. First, every company name is collected from the full
                        // company list. Then IdmUserYetkiliSubeList is called once per name. With
                        // three companies, for example, there are three lookups, and each assigned
                        // result appends its entries.
                        SirketList _sirketLists = _dorlevelKernel.SirketListesi;
                        try
                        {
                            // Reused by both the name-collection loop and the per-company loop
                            // below.
                            SirketInfo _sirketInfo = null;
                            for (int i = 0; i < _sirketLists.SirketSayisi; i++)
                            {
                                _sirketInfo = _sirketLists.get_SirketInfo(i);
                                companies.Add(_sirketInfo.SirketAdi);
                            }

                            foreach (string itemCompany in companies)
                            {
                                // Each per-company list is released in its own finally before the
                                // next company is queried, so at most one such list is held at a
                                // time.
                                SirketList _sirketList = _dorlevelKernel.IdmUserYetkiliSubeList(itemCompany, idmUserId);
                                try
                                {
                                    // A company where the user has no authorization yields an
                                    // unassigned list and simply contributes nothing to the
                                    // result.
                                    if (_sirketList.isAssigned()) //user is authorised
                                    {
                                        for (int i = 0; i < _sirketList.SirketSayisi; i++)
                                        {
                                            _sirketInfo = _sirketList.get_SirketInfo(i);

                                            CompaniesInfo companyItem = new CompaniesInfo();
                                            // SubeInfos is initialised before ToJson and before
                                            // the branch loop, which adds to it, so it is never
                                            // null when returned.
                                            companyItem.SubeInfos = new List<BranchsInfo>();
                                            companyItem.ToJson(_sirketInfo);

                                            for (int j = 0, j_to = _sirketInfo.SubeSayisi; j < j_to; j++)
                                            {
                                                // The company is re-read by index i for each branch
                                                // rather than using _sirketInfo; both point to the
                                                // same position.
                                                SubeInfo subeItem = _sirketList.get_SirketInfo(i).get_SubeInfo(j);
                                                BranchsInfo branchItem = new BranchsInfo();
                                                branchItem.ToJson(subeItem);

                                                companyItem.SubeInfos.Add(branchItem);
                                            }

                                            result.Add(companyItem);
                                        }
                                    }
                                }
                                finally
                                {
                                    if (_sirketList != null && Marshal.IsComObject(_sirketList)) Marshal.ReleaseComObject(_sirketList);
                                }
                            }
                        }
                        finally
                        {
                            // The full company list is released only after every per-company
                            // lookup has finished with its names.
                            if (_sirketLists != null && Marshal.IsComObject(_sirketLists)) Marshal.ReleaseComObject(_sirketLists);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();

                if (threadException != null) throw threadException;
                // As with the branch endpoint, reaching this line means success, even when no
                // company granted the user any branch.
                return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<CompaniesInfo>() { IsSuccessful = true, Data = result });
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        [HttpGet]
        [Route("api/v2/public/GetLicInfo/{KeyInfo}")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TResult<string>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetLicInfo(string KeyInfo)
        {
            // Unlike the other actions, this runs PublicBll directly on the request thread with no
            // STA worker and no try/catch, so exceptions go to the Web API pipeline. It answers
            // only when Swagger is not activated.
            if (ServiceParamManager.Self.Param.IsSwaggerActivated == false)
            {
                // The third argument sets the response media type to application/json.
                return Request.CreateResponse(HttpStatusCode.OK, new PublicBll().GetLicInfo(KeyInfo), "application/json");
            }
            else
            {
                // When Swagger is activated, the endpoint responds 404 with no body.
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }
        }

        #endregion

        #region Dorlevel Versions

        [HttpGet]
        [Route("api/v2/public/DorlevelMinorVersion")]
        [ResponseType(typeof(JTDorlevelAltSurum))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DorlevelMinorVersion()
        {
            try
            {
                // Starts at the enum's default (zero) value. It is only returned after a
                // successful worker run, because a failure is rethrown before the response is
                // built.
                JTDorlevelAltSurum altSurum = default(JTDorlevelAltSurum);

                System.Exception threadException = null;
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();

                        TDorlevelAltSurum dorlevelAltSurum = _dorlevelKernel.DorlevelAltSurum;
                        // ToJEnum converts the kernel's minor-version value, and the cast maps it
                        // onto the JT enum exposed in the response.
                        altSurum = (JTDorlevelAltSurum)dorlevelAltSurum.ToJEnum();
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                // Any failure from Kernel creation or the version read is surfaced here as an
                // exception for the outer catch.
                if (threadException != null) throw threadException;

                return Request.CreateResponse(HttpStatusCode.OK, altSurum);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        [HttpGet]
        [Route("api/v2/public/DorlevelMasterVersion")]
        [ResponseType(typeof(JTDorlevelAnaSurum))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DorlevelMasterVersion()
        {
            try
            {
                // As with the minor version, it keeps its default value only if the worker fails,
                // and in that case it is never returned.
                JTDorlevelAnaSurum anaSurum = default(JTDorlevelAnaSurum);

                System.Exception threadException = null;
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();

                        TDorlevelAnaSurum dorlevelAnaSurum = _dorlevelKernel.DorlevelAnaSurum;
                        // Same conversion as the minor version, applied to the major-version
                        // value.
                        anaSurum = (JTDorlevelAnaSurum)dorlevelAnaSurum.ToJEnum();
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                // The worker's captured failure is rethrown so the outer catch returns the 500
                // response.
                if (threadException != null) throw threadException;

                return Request.CreateResponse(HttpStatusCode.OK, anaSurum);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        #endregion

        #region Get Companies

        [HttpGet]
        [Route("api/v2/public/CompanyList")]
        [ResponseType(typeof(string))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage CompanyList()
        {
            try
            {
                // Collects one human-readable line per company rather than structured objects.
                List<string> sirketInfoList = new List<string>();

                System.Exception threadException = null;
                Thread thread = new Thread(() =>
                {
                    Kernel _dorlevelKernel = null;
                    try
                    {
                        _dorlevelKernel = new Kernel();
                        SirketList _sirketList = _dorlevelKernel.SirketListesi;
                        try
                        {
                            for (int i = 0; i < _sirketList.SirketSayisi; i++)
                            {
                                SirketInfo itemSirket = _sirketList.get_SirketInfo(i);
                                // Each entry reads "Sirket Adi : " followed by the name, then ",
                                // Sirket Yili : " followed by the company year; for a company
                                // named A, the line starts "Sirket Adi : A, Sirket Yili : ".
                                sirketInfoList.Add(string.Format("Sirket Adi : {0}, Sirket Yili : {1}", itemSirket.SirketAdi, itemSirket.SirketYili));
                            }
                        }
                        finally
                        {
                            // The company list is released even if formatting throws part way
                            // through.
                            if (_sirketList != null && Marshal.IsComObject(_sirketList)) Marshal.ReleaseComObject(_sirketList);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        threadException = exc;
                    }
                    finally
                    {
                        if (_dorlevelKernel != null)
                        {
                            try
                            {
                                _dorlevelKernel.FreeDorlevelLibrary();
                                Marshal.ReleaseComObject(_dorlevelKernel);
                            }
                            catch { }
                            _dorlevelKernel = null;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                if (threadException != null) throw threadException;

                // The body is the serialized list of strings (a JSON array), although ResponseType
                // declares a single string.
                return Request.CreateResponse(HttpStatusCode.OK, sirketInfoList);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        #endregion
    }
}
