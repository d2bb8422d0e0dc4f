/*
 * Holds two pending flags that the jobs read and clear on the instance the service provider
 * returns. One is an IoT registration timestamp, which is due while null. The other is an
 * equipment-update flag, which is due while true and starts out false.
 */
namespace Callebex.Impressor.Service.Services.Hosted
{
    public class StatusHostedService
    {
        private DateTime? atualizarIOT = null;
        private bool atualizarEquipamentos;
        public StatusHostedService()
        {
        }

        public void SolicitarRegistroIOT()
        {
            this.atualizarIOT = null;
        }
        public DateTime? RegistroIOTPendente()
        {
            return atualizarIOT;
        }
        public void RegistroIOTRealizado()
        {
            this.atualizarIOT = DateTime.Now;
        }

        public void SolicitarAtualizacaoEquipamentos()
        {
            this.atualizarEquipamentos = true;
        }
        public bool AtualizacaoEquipamentosPendente()
        {
            return this.atualizarEquipamentos;
        }
        public void EquipamentoAtualizado()
        {
            this.atualizarEquipamentos = false;
        }

    }
}
