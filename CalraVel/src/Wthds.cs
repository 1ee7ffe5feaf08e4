/*
 * Checks for a hardware key on a serial port using a 16-byte exchange. verificar first finds a
 * port, by listing candidate ports and testing each one with a fixed four-byte exchange. montaInfo
 * then builds a telegram: STX, a header byte holding key index, operation and order, a
 * 12-character timestamp payload, a checksum, and ETX; bytes 2 to 14 are encoded by encripta.
 * processaDados decodes the 16-byte reply using the header it carries, and the reply passes only
 * if framing, checksum and the echoed timestamp all match. The buffers, payload and port are
 * instance state reused by every call.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Management;
using System.IO.Ports;
namespace CalraVel
{
	class Wthds
	{
		
		/// <summary>
		/// Set when a port passes TestarPorta. Cleared when a verificar exchange fails, which
		/// forces a new port search on the next call.
		/// </summary>
		bool lBlnPortaValida;
		private const string DEVICE_NAME = "USB Serial Port";
		private string payLoad;
		private const int TOTAL_BYTES = 16;
		private SerialPort oSerial;
		private const byte ORDEM_REF = 1;
		private const byte OP_SEC = 2;
		private const byte KEY_REF = 240;
		private const byte SOMA = 2;
		private const byte CRESCENTE = 0;
		private const byte KEY_SIZE = 10;
		
		//Chave fornecida pelo projeto ou telecontrole
		private const byte STX = 2;
		//Inicio de transmissão
		private const byte ETX = 3;
		//Fim de transmissão
		//Buffer/memória para impressão serial
		byte[] uart0_tx_buffer = new byte[256];
		//Buffer/memória de leitura serial
		byte[] uart0_rx_buffer = new byte[256];
		//Matriz de chaves
		//Preencher com as chaves do dispositivo
		byte[,] chaves = new byte[16, 10];
		private Random lRandom;
		//Objeto randômico
		//Construtor do objeto
		public Wthds()
		{
			lRandom = new Random();
			//Inicializa o gerador de números aleatórios
			oSerial = new SerialPort();
			oSerial.BaudRate = 256000;
			oSerial.Parity = Parity.None;
			oSerial.DataBits = 8;
			oSerial.StopBits = StopBits.One;
			// Each ReadByte waits at most 20 ms. A missing or slow reply therefore raises a
			// timeout, which verificar and TestarPorta treat as no key.
			oSerial.ReadTimeout = 20;
			
		}
		private bool processaDados()
		{
			byte opSec = 0;
			//Operação de segurança (Conversão ou desconversão)
			byte ordem = 0;
			//Ordem de codificacao/decodificacao (Crescente ou Descrescente)
			byte key = 0;
			//Chave informada no telegrama
			byte Result = 0;
			//Variável de armazenamento do resultado do CheckSum

			bool erro = false;
			int k = 0;
			// Framing is checked on the raw bytes. Positions 0, 1 and 15 are never encoded, so
			// they can be read before decoding.
			if (!(this.uart0_rx_buffer[0] == STX && this.uart0_rx_buffer[15] == ETX)) {
				return false;
			}
			// Header split example: 83 gives opSec = 83 & 2 = 2, ordem = 83 & 1 = 1, key = (83 &
			// 240) >> 4 = 5. This reverses the packing done in montaInfo.
			Result = this.uart0_rx_buffer[1];
			opSec = System.Convert.ToByte((Result & OP_SEC));
			ordem = System.Convert.ToByte((Result & ORDEM_REF));
			key = System.Convert.ToByte(((Result & KEY_REF) >> 4));
			// Decoding must come before the checksum check, because montaInfo computed the
			// checksum on the plain bytes and byte 14 itself is encoded.
			this.decripta(opSec, ordem, key);
			//Chama a função de decodificação do buffer de recepção
			//Recalcula o checksum para ver se é o mesmo informado
			Result = this.calculaCheckSum(ref this.uart0_rx_buffer, key, opSec);
			if (!(Result == this.uart0_rx_buffer[14])) {
				//Compara se o CheckSum está correto
				return false;
			}
			erro = false;
			// Bytes 2 to 13 must equal the timestamp characters sent by the last montaInfo, so a
			// reply to an earlier challenge fails.
			for (k = 2; k <= 13; k++) {
				//Caso esteja correto, continua o código
				if (!(this.uart0_rx_buffer[k] == this.payLoad[k - 2])) {
					erro = true;
					break;
				}
			}
			if (!erro) {
				return true;
			}
			return false;
		}
		
		//Gerador de chaves randomicas
		private byte geraRandomKey()
		{
			// NextDouble is below 1, so the product is below 15, and Convert.ToByte rounds it to
			// 0..15, which is always a valid row of chaves.
			return Convert.ToByte((15 * this.lRandom.NextDouble()));
		}
		
		//Metodo chamado para codificar o telegrama de envio
		private void encripta(byte opSec, byte ordem, byte key)
		{
			// Applies all ten bytes of key row "key" to each of bytes 2 to 14. In ascending order
			// (ordem 0) the index runs 0 to 9: odd indexes add and even ones XOR. In descending
			// order the index runs 9 to 0: even indexes add and odd ones XOR.
			byte inicio = 0;
			//Byte de inicio da operacao
			byte fim = 0;
			//Byte de fim da operacao
			byte i = 0;
			//Indice inicial dos dados a serem codificados
			int operador = 1;
			//Define se a operacao será soma/subtração
			//Verifica qual operação de segurança deverá ser feita
			if (opSec == OP_SEC) {
				operador = 1;
			} else {
				operador = -1;
			}
			inicio = 2;
			//2
			fim = 14;
			//Laço que percorre todos os bytes a serem modificados
			for (i = inicio; i <= fim; i++) {
				//Seta o byte i finalizando
				int k = 0;
				//Laço que percorre todas os 10 valores da chave
				for (k = 0; k <= 9; k++) {
					//Decide se é pra pegar os dados de forma crescente ou não
					byte idx = 0;
					if (ordem == CRESCENTE) {
						idx = ((byte)(k));
					} else {
						idx = System.Convert.ToByte((KEY_SIZE - 1) - k);
					}
					//Verificacao do codigo que será utilizado na seguranca
					if ((Convert.ToBoolean(idx & 1) && ordem == CRESCENTE) || 
						(!Convert.ToBoolean(idx & 1) && ordem != CRESCENTE)) {
						// operador is +1 when opSec is 2 and −1 when it is 0, so the addition
						// becomes a subtraction. SomaByte keeps the result within a byte.
						uart0_tx_buffer[i] = SomaByte(uart0_tx_buffer[i], (operador * chaves[key, idx]));
						//Realiza operacao de xor
					} else {
						uart0_tx_buffer[i] = (byte)(uart0_tx_buffer[i] ^ chaves[key, idx]);
					}
				}
			}
		}
		
		//Decodifica os dados recebidos via serial
		private void decripta(byte opSec, byte ordem, byte key)
		{
			// Undoes encripta. For the same ordem it walks the key indexes in the opposite
			// direction and flips the sign of each addition, so every step is reversed in reverse
			// order; XOR undoes itself. Example for ordem 0: encoding applies idx 0,1,…,9, and
			// decoding applies 9,8,…,0.
			byte inicio = 0;
			//Byte de inicio da operacao
			byte fim = 0;
			//Byte de fim da operacao
			byte i = 0;
			//Indice inicial dos dados a serem codificados
			int operador = 1;
			//Define se a operacao será soma ou subtração
			//Verifica qual operação de segurança deverá ser feita
			if (opSec == OP_SEC) {
				operador = -1;
			} else {
				operador = 1;
			}
			inicio = 2;
			//2
			fim = 14;
			//Laço que percorre todos os bytes a serem modificados
			for (i = inicio; i <= fim; i++) {
				//Seta o byte i finalizando
				int k = 0;
				//Laço que percorre todas os 10 valores da chave
				for (k = 0; k <= 9; k++) {
					//Decide se é pra pegar os dados de forma crescente ou não
					byte idx = 0;
					if (ordem == CRESCENTE) {
						idx = System.Convert.ToByte((KEY_SIZE - 1) - k);
					} else {
						idx = ((byte)(k));
					}
					//Verificacao do codigo que será utilizado na seguranca
					if ((Convert.ToBoolean(idx & 1) && ordem == CRESCENTE) ||
						(!Convert.ToBoolean(idx & 1) && ordem != CRESCENTE)) {
						uart0_rx_buffer[i] = SomaByte(uart0_rx_buffer[i], (operador * chaves[key, idx]));
						//Realiza operacao de xor
					} else {
						uart0_rx_buffer[i] = (byte)(uart0_rx_buffer[i] ^ chaves[key, idx]);

					}
				}
			}
		}
		
		//Método que realiza a soma de dois bytes, tratando situações de overflow
		private byte SomaByte(int num1, int num2)
		{
			//Declara variáveis
			int resultado = 0;
			
			// One input is a byte and the other lies within ±255, so a single wrap brings the sum
			// into 0..255. For example, 250 + 10 = 260 gives 4, and 3 − 10 = −7 gives 249.
			resultado = num1 + num2;
			if ((resultado >= 256))
			{
				resultado -= 256;
			} else if ((resultado < 0))
			{
				resultado += 256;
			}
			
			return System.Convert.ToByte(resultado);
		}
		
		//Monta o pacote de envio com os dados aleatórios utilizados para codificar o mesmo
		private void montaInfo()
		{
			// The payload is the current time as 12 digits placed in bytes 2 to 13. It is kept in
			// payLoad so processaDados can compare the echo. The checksum is computed over the
			// plain bytes first, and encripta then encodes bytes 2 to 14, including that checksum.
			byte opSec = 0;
			//Operação de segurança (Conversão ou desconversão)
			byte ordem = 0;
			//Ordem de codificacao/decodificacao (Crescente ou Descrescente)
			byte key = 0;
			//Chave a ser informada no telegrama

			//Gera os dados para segurança
			payLoad = System.DateTime.Now.ToString("ddMMyyHHmmss");
			// The masks keep only the bits that processaDados reads back. Example header: key 5,
			// opSec 2, ordem 1 packs as 80 | 2 | 1 = 83.
			opSec = System.Convert.ToByte(this.lRandom.Next() & OP_SEC);
			//Só 2 ou zero
			ordem = System.Convert.ToByte(this.lRandom.Next() & ORDEM_REF);
			//Só 1 ou zero
			key = this.geraRandomKey();
			//De 0 a 15
			//Monta o Buffer de envio
			this.uart0_tx_buffer[0] = STX;
			//Inicio do telegrama
			this.uart0_tx_buffer[15] = ETX;
			//Fim do telegrama
			this.uart0_tx_buffer[1] = System.Convert.ToByte(((key << 4) | opSec | ordem));
			//Operação de segurança
			this.StringToByteArray(uart0_tx_buffer, payLoad, 2);
			//Insere o payload (As próximas informações)
			this.uart0_tx_buffer[14] = this.calculaCheckSum(ref this.uart0_tx_buffer, key, opSec);
			//Verificação de segurança (byte 14)
			//Codifica o buffer de envio
			this.encripta(opSec, ordem, key);
		}
		
		//Calcula o checksum dos dados enviados (ByteSoma1 + bytesoma2...+ byteSomaN) XOR key
		private byte calculaCheckSum(ref byte[] buffer, byte key, byte opSec)
		{
			byte result = 0;
			byte i = 0;
			//Declara variáveis
			int operador = 1;
			if (opSec == OP_SEC) {
				operador = 1;
			} else {
				operador = -1;
			}
			// Starts from the header byte. It then adds bytes 2 to 13 with wraparound when opSec
			// is 2, or subtracts them when opSec is 0, and finally XORs in all ten bytes of the
			// key row. Byte 14 is left out because it holds the result.
			result = buffer[1];
			//Inicializa com o primeiro valor
			//Percorre todos os valores, sem levar em conta o ultimo valor, onde irá
			//Ficar o checkSum
			for (i = STX; i <= 13; i++) {
				result = SomaByte(result, operador * buffer[i]);
			}
			//Realiza a operação XOR
			for (i = 0; i <= (KEY_SIZE - 1); i++) {
				result = ((byte)(result ^ chaves[key, i]));
			}
			
			return result;
		}
		
		//Método que converte uma string em um array de bytes
		private void StringToByteArray(byte[] buffer, string texto, int inicio)
		{
			// Writes each character code from inicio onward. The 12 timestamp digits land in bytes
			// 2 to 13.
			int i = 0;
			for (i = 0; i < texto.Length; i++) {
				buffer[i + inicio] = System.Convert.ToByte(texto[i]);
			}
		}
		
		//Método que verifica se a chave está ou não inserida no sistema
		public bool verificar()
		{
			//Procura a pavla COM no dispositivo
			//Somente realiza nova busca na chave, caso ela não tenha sido encontrada na última busca
			if (!this.lBlnPortaValida) {
				// The port search runs only when no port is known. A port found by TestarPorta is
				// left open, which is why the IsOpen check below avoids opening it again.
				if (!this.abrirPorta()) {
					return false;
				}
			}
			//Monta o envio com as informações aleatórias
			this.montaInfo();
			
			try {
				//Tenta o envio. Caso não consiga, assume como não encontrado
				if (!this.oSerial.IsOpen) {
					this.oSerial.Open();
				}
				//Limpa lixo acumulado
				if ((this.oSerial.BytesToRead > 0)) {
					// Discarding stale bytes stops a late reply from an earlier exchange being
					// read as this one's.
					this.oSerial.DiscardInBuffer();
				}
				//Envia Informação
				this.oSerial.Write(this.uart0_tx_buffer, 0, TOTAL_BYTES);
				
				//Recebe as 16 informações
				int i = 0;
				while((i < TOTAL_BYTES)) {
					//Após enviado, aguarda a resposta da chave
					this.uart0_rx_buffer[i] = System.Convert.ToByte(this.oSerial.ReadByte());
					i++;
				}
				this.oSerial.Close();
			} catch (Exception ex) {
				
				try {
					// Any failure in the exchange clears the valid-port flag, so the next
					// verificar searches again.
					this.lBlnPortaValida = false;
					this.oSerial.Close();
				} catch (Exception ex2) {
				}
				return false;
			}
			// processaDados runs after the port is closed and works only on the received buffer.
			return this.processaDados();
		}
		
		//Método que abre a porta serial de comunicação com a chave
		private bool abrirPorta()
		{
			//Obtém a lista de portas
			System.Collections.Generic.List<string> lista = this.ListaDePortas();
			//percorre a lista verificando se a chave está presente
            foreach (string porta in lista)
            {
                //Seta a porta
                if (TestarPorta(porta))
                {
                    // The first port that passes the test is kept open and remembered. If none
                    // passes, the flag stays false.
                    lBlnPortaValida = true;
                    return true;
                }
            }

			lBlnPortaValida = false;
			//Retorna falso, caso a chave não esteja conectada
			return false;
		}
		
		//Método que obtém uma lista de Portas disponiveis
		private System.Collections.Generic.List<string> ListaDePortas()
		{
			//Declara variáveis e objetos
			ManagementObjectCollection MOC = default(ManagementObjectCollection);
            List<string> lista = new List<string>();
			
			// Looks for Plug and Play devices whose Description equals DEVICE_NAME and turns their
			// captions into port names.
			try {
				//Ajusta para todos os dispositivos
				ManagementObjectSearcher MOS = new ManagementObjectSearcher("root\\CIMV2", ("SELECT * FROM Win32_PnPEntity WHERE Description= '" + DEVICE_NAME + "'"));
				//Obtém a lista de portas disponíveis
				MOC = MOS.Get();
				
				// When matching devices are found, their names are returned at once. No match or
				// an exception falls through to the system port list, and if that is also empty,
				// COM0 to COM39 are tried.
				if (MOC.Count != 0) {
                    foreach (ManagementObject devs in MOC) {
						//Número da porta
						try {
							//Obtém o device id e guarda o nome da porta
							lista.Add(extrairNomeDaPorta(System.Convert.ToString(devs["Caption"])));
						} catch (Exception ex) {
							
						}
                    }
					//Retorna a lista de portas obtida
					return lista;
				}
			} catch (Exception ex) {
				// Clearing drops names collected before the exception.
				lista.Clear();
            }
				
                try
                {
                    // Todas as portas seriais disponiveis
                    string[] ports = SerialPort.GetPortNames();

                    foreach (string port in ports)
                    {
                        lista.Add(port);
                    }
                }
                catch (Exception ex)
                {

                }
				
				if (lista.Count == 0) {
					for (int i = 0; i < 40; i++) {
						lista.Add("COM" + i.ToString());
					}
				}
				
				return lista;
				
		}
		
		//Método que testa uma porta, verificando se a chave foi realmente encontrada.
		private bool TestarPorta(string porta)
		{
			
			// Sends these four bytes and expects the four in uart_rx back in the same order. Any
			// other byte, or a timeout, means no key on this port.
			byte[] uart_tx = new byte[] {0x55, 0xAA, 0x55, 0xAA};
			byte[] uart_rx = new byte[] {0xAA, 0x55, 0xAA, 0x55};
			
			//Inicia o tratamento de erros
			try {
				//Seta a porta
				this.oSerial.PortName = porta;
				//Abre a mesma
				this.oSerial.Open();
				
				//Envia a sequência
				this.oSerial.Write(uart_tx, 0, 4);
				//sequência de teste de porta
				
				int i = 0;
				//Após enviado faz a leitura de resposta da chave
				for (i = 0; i <= 3; i++) {
					//Caso o byte lido for diferente do necessitado, assume não encontrado
					if (uart_rx[i] != this.oSerial.ReadByte()) {
						// A mismatch closes the port at once. On a full match the method returns
						// with the port still open for verificar.
						this.oSerial.Close();
						return false;
					}
				}
				//Serial validada
				//Retorna true
				return true;
			} catch (Exception ex) {
				//Fecha a porta, caso aberta
				try {
					this.oSerial.Close();
				} catch (Exception ex_2) {
				}
				//Encerra o processo, retornando não encontrado
				return false;
			}
		}
		
		//Método que verifica a Caption e extrai o número da porta desse dispositivo
		private string extrairNomeDaPorta(string caption)
		{
			//Define uma variável texto. Na caption estão as informações
			//A partir do valor COM(Exemplo COM1) O número da porta
			//Declara uma variável fixa onde tem especificado o valor padrão do que deve ser encontrado para identificar a COM
			string portaCOM = "COM";
			//Declara uma variável onde armazena o a posição inicial da busca
			int posicaoIni = caption.IndexOf(portaCOM);
			//Cria um texto vazio
			string texto = "";
			
			//Caso o valor seja maior quer zero
			if ((posicaoIni > 0)) {
				//crie um laço , onde parte da posição atual e vai até o tamanho do texto da Caption
                for (int i = posicaoIni; i < caption.Length; i++)
                {
                    //Quando chegar no caracter " ) " a string termina
                    if (caption[i] == ')')
                    {
                        // Copying stops at ')', so a caption such as "USB Serial Port (COM3)"
                        // yields COM3. A caption with no COM, or with COM at index 0, yields an
                        // empty string, which then fails in TestarPorta.
                        break;
                    }

                    //Adiciona o caracter no texto
                    texto = texto + caption[i].ToString();
                }
			}
			//Retorna o texto
			return texto;
		}
	}
	
}
