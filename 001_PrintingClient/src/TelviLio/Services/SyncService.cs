/*
 * Static wrappers around one shared RestSharp client for the print server's API. Each method
 * builds a request on the given route and attaches the x-api-key header, then executes
 * synchronously. A 200 OK body is deserialized with case-insensitive System.Text.Json into the
 * method's response type. For any other status, or for any exception including a malformed body,
 * the method returns that same type with Success false and a Message instead of throwing. The
 * client is built without a base address, so the full target comes from apiRoute.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using JsonDataClass;
using JsonDataClass.HHT;
using Newtonsoft.Json;
using RestSharp;


namespace TelviLio.Services
{
    public class SyncService
    {
        /// <summary>
        /// MaxTimeout of -1 sets no client-side timeout, so each synchronous call blocks its caller
        /// until the server answers or the connection fails. The one static instance is reused by
        /// all calls.
        /// </summary>
        public static RestClient RestClient = new RestClient(new RestClientOptions 
        { 
            MaxTimeout = -1,
        });

        /// <summary>
        /// Posts the serial-generation body as JSON and returns the server's JsonResponse, or a
        /// failed one built locally.
        /// </summary>
        public static JsonResponse UpdateTagRegister(string apiRoute, string apiKey, JsonSerialGeneratePosting body)
        {
            JsonResponse jsonResponse = new JsonResponse();
            try
            {
                RestRequest request = new RestRequest(apiRoute, Method.Post);

                request.AddJsonBody(body);
                request.AddHeader("x-api-key", apiKey);

                RestResponse response = RestClient.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // An empty or malformed body makes Deserialize throw, and the catch below
                    // turns that into Success false with the exception text.
                    jsonResponse = System.Text.Json.JsonSerializer.Deserialize<JsonResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                }
                else
                {
                    jsonResponse.Success = false;
                    // The message packs the status code, transport error, status description and
                    // raw body into one string for display. A rejected key, for example, starts
                    // with "Status: Unauthorized" followed by whatever body the server sent.
                    jsonResponse.Message = $"Status: {response.StatusCode.ToString()}\n Error: {response.ErrorMessage}\n Description: {response.StatusDescription}\n Content: {response.Content}";
                }
            }
            catch (Exception ex)
            {
                // Only Success and Message are set here, so the other fields keep the defaults of
                // a newly built response.
                jsonResponse.Success = false;
                jsonResponse.Message = ex.Message;
            }

            return jsonResponse;
        }

        /// <summary>
        /// Sends the list of IP addresses as the request body and returns the print queue items the
        /// server holds for them.
        /// </summary>
        public static JsonItemPrintListResp GetAllPrintQueueByIp(string apiRoute, string apiKey, List<string> ipAddress)
        {
            JsonItemPrintListResp jsonResponse = new JsonItemPrintListResp();
            try
            {
                RestRequest request = new RestRequest(apiRoute, Method.Post);
                // The explicit JSON Content-Type marks the list body as JSON, since AddBody is
                // used here instead of AddJsonBody.
                request.AddHeader("Content-Type", "application/json");
                request.AddBody(ipAddress);
                request.AddHeader("x-api-key", apiKey);

                RestResponse response = RestClient.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    jsonResponse = System.Text.Json.JsonSerializer.Deserialize<JsonItemPrintListResp>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                }
                else
                {
                    jsonResponse.Success = false;
                    jsonResponse.Message = $"Status: {response.StatusCode.ToString()}\n Error: {response.ErrorMessage}\n Description: {response.StatusDescription}\n Content: {response.Content}";
                }
            }
            catch (Exception ex)
            {
                jsonResponse.Success = false;
                jsonResponse.Message = ex.Message;
            }

            return jsonResponse;
        }

        /// <summary>
        /// Posts a palletize body. The overload below takes the serial-generation body instead, and
        /// the compiler picks between them by the argument's type.
        /// </summary>
        public static JsonResponse GeneratePallet(string apiRoute, string apiKey, JsonPalletizePosting body)
        {
            JsonResponse jsonResponse = new JsonResponse();
            try
            {
                RestRequest request = new RestRequest(apiRoute, Method.Post);
                request.AddJsonBody(body);
                request.AddHeader("x-api-key", apiKey);

                RestResponse response = RestClient.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    jsonResponse = System.Text.Json.JsonSerializer.Deserialize<JsonResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                }
                else
                {
                    jsonResponse.Success = false;
                    jsonResponse.Message = $"Status: {response.StatusCode.ToString()}\n Error: {response.ErrorMessage}\n Description: {response.StatusDescription}\n Content: {response.Content}";
                }
            }
            catch (Exception ex)
            {
                jsonResponse.Success = false;
                jsonResponse.Message = ex.Message;
            }

            return jsonResponse;
        }

        /// <summary>
        /// Has the same body type and steps as UpdateTagRegister, so the two differ only in name
        /// and in the route the caller passes.
        /// </summary>
        public static JsonResponse GeneratePallet(string apiRoute, string apiKey, JsonSerialGeneratePosting body)
        {
            JsonResponse jsonResponse = new JsonResponse();
            try
            {
                RestRequest request = new RestRequest(apiRoute, Method.Post);
                request.AddJsonBody(body);
                request.AddHeader("x-api-key", apiKey);

                RestResponse response = RestClient.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    jsonResponse = System.Text.Json.JsonSerializer.Deserialize<JsonResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                }
                else
                {
                    jsonResponse.Success = false;
                    jsonResponse.Message = $"Status: {response.StatusCode.ToString()}\n Error: {response.ErrorMessage}\n Description: {response.StatusDescription}\n Content: {response.Content}";
                }
            }
            catch (Exception ex)
            {
                jsonResponse.Success = false;
                jsonResponse.Message = ex.Message;
            }

            return jsonResponse;
        }

        public static JsonSkuResponse QueryBarcode(string apiRoute, string apiKey, string barcode)
        {
            JsonSkuResponse jsonResponse = new JsonSkuResponse();
            try
            {
                RestRequest request = new RestRequest(apiRoute, Method.Get);
                // On a GET the parameter goes into the query string, and the true argument
                // URL-encodes the barcode.
                request.AddParameter("barcode", barcode, true);
                request.AddHeader("x-api-key", apiKey);

                RestResponse response = RestClient.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    jsonResponse = System.Text.Json.JsonSerializer.Deserialize<JsonSkuResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                }
                else
                {
                    jsonResponse.Success = false;
                    jsonResponse.Message = $"Status: {response.StatusCode.ToString()}\n Error: {response.ErrorMessage}\n Description: {response.StatusDescription}\n Content: {response.Content}";
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request or from deserialization both end here, so callers
                // see only Success false and the exception message.
                jsonResponse.Success = false;
                jsonResponse.Message = ex.Message;
            }

            return jsonResponse;
        }

    }
}
