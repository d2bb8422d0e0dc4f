using Newtonsoft.Json;
using Callebex.Shared.Base.Exceptions;

namespace Callebex.Master.Client
{
}
