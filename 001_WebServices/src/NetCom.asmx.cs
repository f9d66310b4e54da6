using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "NetComSoap", Namespace = "http://tempuri.org/")]
public class NetCom : SoapHttpClientProtocol
{
    private SendOrPostCallback EnviarEmailOperationCompleted;
    private SendOrPostCallback AgendarEmailOperationCompleted;
    private SendOrPostCallback EmailOperationCompleted;

    public NetCom()
    {
        this.Url = "http://www.netcom-services.example/servicos/NetCom.asmx";
    }

    public event EnviarEmailCompletedEventHandler EnviarEmailCompleted;
    public event AgendarEmailCompletedEventHandler AgendarEmailCompleted;
    public event EmailCompletedEventHandler EmailCompleted;

    #region EnviarEmail
    [SoapDocumentMethod("http://tempuri.org/EnviarEmail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public int EnviarEmail(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
    {
        object[] resultados = this.Invoke("EnviarEmail", new object[] { nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura });
        return (int)resultados[0];
    }

    public IAsyncResult BeginEnviarEmail(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura, AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("EnviarEmail", new object[] { nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura }, callback, asyncState);
    }

    public int EndEnviarEmail(IAsyncResult asyncResult)
    {
        object[] resultados = this.EndInvoke(asyncResult);
        return (int)resultados[0];
    }

    public void EnviarEmailAsync(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
    {
        this.EnviarEmailAsync(nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura, null);
    }

    public void EnviarEmailAsync(string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura, object userState)
    {
        if (this.EnviarEmailOperationCompleted == null)
        {
            this.EnviarEmailOperationCompleted = new SendOrPostCallback(this.OnEnviarEmailOperationCompleted);
        }
        this.InvokeAsync("EnviarEmail", new object[] { nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura }, this.EnviarEmailOperationCompleted, userState);
    }

    private void OnEnviarEmailOperationCompleted(object arg)
    {
        if (this.EnviarEmailCompleted != null)
        {
            InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
            this.EnviarEmailCompleted(this, new EnviarEmailCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
        }
    }
    #endregion

    #region AgendarEmail
    [SoapDocumentMethod("http://tempuri.org/AgendarEmail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public int AgendarEmail(DateTime data, string nome, string de, string para, string assunto, string mensagem)
    {
        object[] resultados = this.Invoke("AgendarEmail", new object[] { data, nome, de, para, assunto, mensagem });
        return (int)resultados[0];
    }

    public IAsyncResult BeginAgendarEmail(DateTime data, string nome, string de, string para, string assunto, string mensagem, AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("AgendarEmail", new object[] { data, nome, de, para, assunto, mensagem }, callback, asyncState);
    }

    public int EndAgendarEmail(IAsyncResult asyncResult)
    {
        object[] resultados = this.EndInvoke(asyncResult);
        return (int)resultados[0];
    }

    public void AgendarEmailAsync(DateTime data, string nome, string de, string para, string assunto, string mensagem)
    {
        this.AgendarEmailAsync(data, nome, de, para, assunto, mensagem, null);
    }

    public void AgendarEmailAsync(DateTime data, string nome, string de, string para, string assunto, string mensagem, object userState)
    {
        if (this.AgendarEmailOperationCompleted == null)
        {
            this.AgendarEmailOperationCompleted = new SendOrPostCallback(this.OnAgendarEmailOperationCompleted);
        }
        this.InvokeAsync("AgendarEmail", new object[] { data, nome, de, para, assunto, mensagem }, this.AgendarEmailOperationCompleted, userState);
    }

    private void OnAgendarEmailOperationCompleted(object arg)
    {
        if (this.AgendarEmailCompleted != null)
        {
            InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
            this.AgendarEmailCompleted(this, new AgendarEmailCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
        }
    }
    #endregion

    #region Email
    [SoapDocumentMethod("http://tempuri.org/Email", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public int Email(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, Boolean confirmarLeitura)
    {
        object[] resultados = this.Invoke("Email", new object[] { data, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura });
        return (int)resultados[0];
    }

    public IAsyncResult BeginEmail(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura, AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("Email", new object[] { data, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura }, callback, asyncState);
    }

    public int EndEmail(IAsyncResult asyncResult)
    {
        object[] resultados = this.EndInvoke(asyncResult);
        return (int)resultados[0];
    }

    public void EmailAsync(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura)
    {
        this.EmailAsync(data, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura, null);
    }

    public void EmailAsync(DateTime data, string nome, string de, string para, string cc, string cco, string assunto, string mensagem, bool confirmarLeitura, object userState)
    {
        if (this.EmailOperationCompleted == null)
        {
            this.EmailOperationCompleted = new SendOrPostCallback(this.OnEmailOperationCompleted);
        }
        this.InvokeAsync("Email", new object[] { data, nome, de, para, cc, cco, assunto, mensagem, confirmarLeitura }, this.EmailOperationCompleted, userState);
    }

    private void OnEmailOperationCompleted(object arg)
    {
        if (this.EmailCompleted != null)
        {
            InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
            this.EmailCompleted(this, new EmailCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
        }
    }
    #endregion

    public new void CancelAsync(object userState)
    {
        base.CancelAsync(userState);
    }
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class EnviarEmailCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal EnviarEmailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public int Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (int)this.results[0];
        }
    }
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class AgendarEmailCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal AgendarEmailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public int Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (int)this.results[0];
        }
    }
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class EmailCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal EmailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public int Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (int)this.results[0];
        }
    }
}

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
public delegate void EnviarEmailCompletedEventHandler(object sender, EnviarEmailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
public delegate void AgendarEmailCompletedEventHandler(object sender, AgendarEmailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
public delegate void EmailCompletedEventHandler(object sender, EmailCompletedEventArgs e);
