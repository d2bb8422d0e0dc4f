using Newtonsoft.Json;

namespace Callebex.Master.Client
{
}
