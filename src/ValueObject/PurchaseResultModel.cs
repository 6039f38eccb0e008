/*
 * Purchase outcome: a ResultModel with an IsSuccess flag. It has no DataContract, and its only
 * constructor requires the flag.
 */
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    public sealed class PurchaseResultModel : ResultModel
    {
        #region ISuccessResult Members

        public bool IsSuccess
        { get; set; }

        public PurchaseResultModel(bool isSuccess)
        {
            this.IsSuccess = isSuccess;
        }

        #endregion
    }
}
