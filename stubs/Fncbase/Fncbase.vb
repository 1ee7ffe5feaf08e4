' Stand-in for the outside base library Fncbase (not served by any registry): the error box and the INI
' class, with only the members the programs call.
Imports System.Windows.Forms

Namespace Fncbase

    ''' <summary>Shows an error with the step that was running (Acao) under the program's title.</summary>
    Public Class ExibeErro
        Private ReadOnly lStrTitulo As String

        Public Sub New(ByVal aStrTitulo As String)
            lStrTitulo = aStrTitulo
        End Sub

        ''' <summary>The step being done; set before each step so an error tells where it happened.</summary>
        Public Property Acao As String = ""

        Public Sub ExibeErro(ByVal aErro As Exception)
            MessageBox.Show(Acao & vbLf & aErro.Message, lStrTitulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation)
        End Sub
    End Class

    ''' <summary>The INI file class, through the system's profile-string calls (SetDiretorioIni, ReadINI, WriteINI).</summary>
    Public Class clsIni
        Private Declare Auto Function GetPrivateProfileString Lib "Kernel32" (ByVal lpAppName As String, ByVal lpKeyName As String, ByVal lpDefault As String, ByVal lpReturnedString As System.Text.StringBuilder, ByVal nSize As Integer, ByVal lpFileName As String) As Integer
        Private Declare Auto Function WritePrivateProfileString Lib "Kernel32" (ByVal lpAppName As String, ByVal lpKeyName As String, ByVal lpString As String, ByVal lpFileName As String) As Integer

        Private lStrArquivo As String

        Public WriteOnly Property SetDiretorioIni As String
            Set(ByVal value As String)
                lStrArquivo = value
            End Set
        End Property

        Public Function ReadINI(ByVal AppName As String, ByVal Secao As String, ByVal Chave As String, ByVal Padrao As String) As String
            Dim sb As New System.Text.StringBuilder(500)
            GetPrivateProfileString(Secao, Chave, Padrao, sb, 500, lStrArquivo)
            Return sb.ToString()
        End Function

        Public Sub WriteINI(ByVal AppName As String, ByVal Secao As String, ByVal Chave As String, ByVal Valor As String)
            WritePrivateProfileString(Secao, Chave, Valor, lStrArquivo)
        End Sub
    End Class

End Namespace
