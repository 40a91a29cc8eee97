/*
 * Supplies two AuditSourceInfoRetriever delegates that fill the source fields of an audit record.
 * Generic always sets the ray id, then fills only the fields that are still null from the first
 * source it finds: the ASP.NET request, else the WCF OperationContext, else the ambient
 * DiagnosticsContext. WebContextAvalanche changes nothing unless ChangeSourceData is already set,
 * for example by Generic; it then swaps a default.aspx URL for the request's "V" value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web;
using Miroto.Common.Diagnostics;
using DiagnosticsContext = Miroto.Common.Diagnostics.DiagnosticsContext;

namespace Talranor.Data {
    public static class StandardAuditSourceInfoRetrievers {
        private static readonly AuditSourceInfoRetriever generic = data => {
            // RayId is overwritten without a check, unlike the three fields below, which keep any
            // value a caller already set.
            data.RayId = DiagnosticsContext.GetRayId();

            HttpContext ctx = HttpContext.Current;

            // Note: HttpContext.Current can be busted by some API setups, as it will cause HttpException:s to
            // show up on random requests.
            try {
                // The early return means OperationContext and DiagnosticsContext are never
                // consulted while an HttpContext exists. If an HttpException interrupts this
                // block, fields set before it are kept and the rest are filled from the later
                // sources.
                if (ctx != null) {
                    if (data.ChangeSourceData == null) {
                        data.ChangeSourceData = ctx.Request.Url.ToString();
                    }

                    if (data.ChangeSourceHost == null) {
                        data.ChangeSourceHost = ctx.Request.GetRemoteHostDataString();
                    }

                    if (data.DeviceKey == null) {
                        data.DeviceKey = ctx.Request.GetDeviceKey();
                    }

                    return;
                }
            } catch (HttpException) {
                // No-op
            }
            
            OperationContext opCtx = OperationContext.Current;
            if (opCtx != null) {
                if (data.ChangeSourceData == null) {
                    data.ChangeSourceData = opCtx.GetTargetDataString();
                }

                if (data.ChangeSourceHost == null) {
                    data.ChangeSourceHost = opCtx.GetRemoteHostDataString();
                }

                if (data.DeviceKey == null) {
                    data.DeviceKey = opCtx.GetDeviceIdString();
                }

                return;
            }

            if (data.ChangeSourceData == null) {
                data.ChangeSourceData = DiagnosticsContext.GetChangeSourceData();
            }

            if (data.ChangeSourceHost == null) {
                data.ChangeSourceHost = DiagnosticsContext.GetForwardedFor();
            }

            if (data.DeviceKey == null) {
                data.DeviceKey = DiagnosticsContext.GetDeviceId();
            }
        };

        private static readonly AuditSourceInfoRetriever webContextAvalanche = data => {
            HttpContext ctx = HttpContext.Current;
            if (ctx != null) {
                if (data.ChangeSourceData != null) {
                    String path = data.ChangeSourceData;
                    if (path?.IndexOf("default.aspx?", StringComparison.InvariantCultureIgnoreCase) > 0) {
                        String element = ctx.Request["V"];
                        if (element != null) {
                            path = element;
                        }
                    }

                    data.ChangeSourceData = path;
                }
            }
        };

        /// <summary>
        /// Each property returns the same static delegate instance every time.
        /// </summary>
        public static AuditSourceInfoRetriever Generic {
            get { return generic; }
        }
        
        public static AuditSourceInfoRetriever WebContextAvalanche {
            get { return webContextAvalanche; }
        }
    }
}
