/*
 * Wraps a REST service behind one RestClient whose base URL comes from the saved settings or a
 * built-in default. A login call posts credentials and, on success, attaches an OAuth2
 * authorization header built from the returned token to that client, so calls made afterwards
 * through the same instance carry it. Replies share an envelope read by GetReturn: payloads sit in
 * Data and are parsed again into item classes, while failures sit in Errors. Methods report
 * failure through a bool or an empty result and leave the message in Error.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Pity.PelnoNix.Items;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pity.PelnoNix
{
   public class ApiClass
    {
        private string api_url = "https://taxservice.example";

        private RestClient rest_client;
        private PelnoNixSettingMain settings;
        /// <summary>
        /// Holds the last failure message. Failing calls set it and successful calls never clear
        /// it, so it may describe an earlier call.
        /// </summary>
        private string error = string.Empty;
        public string Error { get { return error; } }


        public ApiClass()
        {
            settings = new PelnoNixSettingMain();
            settings.Load();
            // An empty or missing ApiUrl in the settings falls back to api_url.
            rest_client = new RestClient(string.IsNullOrEmpty(settings.Settings.ApiUrl) ? api_url : settings.Settings.ApiUrl);
        }


        public bool Zaloguj(string user_name, string password, string api_key)
        {
            // Any exception raised inside, including from parsing the reply, is caught and becomes
            // false, with its message in Error. A transport failure gives a status that matches
            // none of the named branches and no content, so it ends in the empty-content message.
            try
            {
                RestRequest request = new RestRequest("ApiBiuro/login", Method.POST);
                request.AddJsonBody(new { userName = user_name,password = password ,apiKey = api_key});
                                    
                IRestResponse response = rest_client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    dynamic obj = JsonConvert.DeserializeObject(response.Content);

                    string token_type = obj.token_type;
                    string access_token = obj.access_token;  
                    // Later requests through rest_client send this header. A failed login leaves
                    // any earlier authenticator in place.
                    rest_client.Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(access_token, token_type);
                    return true;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    throw new Exception("Brak autoryzacji dla użytkownika " + user_name);
                }
                else if(response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    var ret = GetReturn(response.Content);
                    // A 400 reply is read as the envelope, and each error's Desc is joined with
                    // newlines into the message.
                    throw new Exception(string.Join("\n", ret.Errors.Select(x => x.Desc)));
                }
                else
                {
                    if (string.IsNullOrEmpty(response.Content))
                        throw new Exception("Brak połączenia z serwerem");
                    else
                        throw new Exception(response.Content);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        public bool Zaloguj()
        {
            // No request is sent and false is returned when ConnectPelnoNix is off. The stored
            // password and key are passed through DESDecrypt before use.
            if (!settings.Settings.ConnectPelnoNix)
                return false;
            string user_name = settings.Settings.Login;
            string password = Pity.Base.DESCoder.DESDecrypt(settings.Settings.Password);
            string api_key = Pity.Base.DESCoder.DESDecrypt(settings.Settings.ApiKey);
            return Zaloguj(user_name, password, api_key);
         }

        private ReturnItem GetReturn(string content)
        {
            // Empty content yields a ReturnItem whose Data and Errors are both null.
            if (string.IsNullOrEmpty(content))
                return new ReturnItem();

            return JsonConvert.DeserializeObject<ReturnItem>(content);
        }

        public List<Zestaw> GetZestawy()
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/all", Method.GET);
            IRestResponse response = rest_client.Execute(request);
            List<Zestaw> zestawy = new List<Zestaw>();

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Data is turned back into JSON text and parsed again, and its items property
                // holds the array of sets.
                dynamic obj = JsonConvert.DeserializeObject(GetReturn(response.Content).Data.ToString());
                zestawy = JsonConvert.DeserializeObject<List<Zestaw>>((string)obj.items.ToString());
                // Sorts newest first, so a set with a later CreateDate comes before an earlier
                // one. Any non-200 status returns the empty list, and unlike Zaloguj this method
                // catches no exceptions.
                zestawy = zestawy.OrderByDescending(x => x.CreateDate).ToList();
            }
            return zestawy;
        }

       

        public bool UpdateStatus(ZestawStatus status, int  zestaw_id)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/status", Method.POST);
            // The enum is sent as its integer value.
            request.AddJsonBody(new { zestawId = zestaw_id, status = (int)status });

            IRestResponse response = rest_client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                return true;

            var rets = GetReturn(response.Content);
            error = string.Join("\n", rets.Errors);
            return false;
        }

        public ZestawPackItem GetZestaw(long zestaw_id)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/" + zestaw_id, Method.GET);
            IRestResponse response = rest_client.Execute(request);
            // On a non-200 status this default item, with all its lists null, is returned.
            ZestawPackItem item = new ZestawPackItem();

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                dynamic obj = JsonConvert.DeserializeObject(GetReturn(response.Content).Data.ToString());
                item = JsonConvert.DeserializeObject<ZestawPackItem>((string)obj.ToString());
            }
            return item;
        }

        public bool UploadZestaw(int zestaw_id, List<ReadyFilesItem> files,string xml,string uwagi, string user_name,string user_id,decimal kwota,bool is_upo,bool update)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/ready", Method.POST);
            // The property names of this anonymous object become the JSON field names the service
            // receives, and each ReadyFilesItem is serialized as a nested object.
            request.AddJsonBody(new { zestawId = zestaw_id,readyFiles = files,xmlStr = xml,uwagi = uwagi,userName = user_name,userID = user_id,update = update ,amount = kwota ,isUpo = is_upo});

            IRestResponse response = rest_client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                return true;

            var rets = GetReturn(response.Content);  
            error = string.Join("\n", rets.Errors.Select(z => z.Desc));
            return false;
        }
    }
}
