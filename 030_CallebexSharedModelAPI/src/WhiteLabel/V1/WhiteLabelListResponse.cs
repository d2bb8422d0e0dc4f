/*
 * Wrapper holding an optional list of WhiteLabelDto entries.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.WhiteLabel.V1
{
    public class WhiteLabelListResponse
    {
        public List<WhiteLabelDto>? Labels { get; set; }
    }
}
