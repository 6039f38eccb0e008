/*
 * Declares an internal class Rules whose only member is an empty public constructor, so it holds
 * no state.
 */
using Pado.Framework.Model;
using Pado.Framework.Popup;
using Pado.Framework.CoreService;

using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Rules
{
    class Rules
    {
        public Rules()
        {

        }


    }
}
