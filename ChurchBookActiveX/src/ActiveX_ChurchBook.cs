/*
 * Exposes a remote church-register REST service as a COM-visible class. Each public method
 * resolves a base address, builds a URL under "api/...", sends one blocking HTTP request with a
 * Basic Authorization header, and either returns the deserialized JSON or throws. Baptism, burial,
 * confirmation, matrimony, membership application and deregistration records each get three calls:
 * a fetch-all GET, a POST of one record, and a GET of one record keyed by three identifiers.
 * Transactions get several filtered GETs instead. The base address comes from
 * Service.GetServerAddress and falls back to a fixed default when that call returns an empty
 * string. No state is kept between calls, since each method creates and disposes its own
 * HttpClient, so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;


using ChurchBookActiveX.com.welnolio.wsu;


namespace ChurchBookActiveX
{
    /// <summary>
    /// AutoDual has COM interop generate a class interface from this class's public members, so
    /// both early-bound and late-bound COM clients can reach every method. The Guid attribute fixes
    /// the class identifier that COM clients use to create the object. Changing it means clients
    /// registered against the old identifier no longer find this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("1DEB2F62-F018-48BD-95D6-395E6BA6EEC3")]
    public class ActiveX_ChurchBook:IActiveX_ChurchBook
    {
 

        /// <summary>
        /// COM creation needs a public parameterless constructor, and this is the only constructor,
        /// so all setup has to happen here without arguments.
        /// </summary>
        public ActiveX_ChurchBook()
        {
            // Installs a plain SynchronizationContext on the thread that creates the object. The
            // base context's Post queues work to the thread pool, so continuations captured inside
            // SendAsync or ReadAsAsync are not posted back to this thread while it sits blocked in
            // .Result. The setting applies only to the creating thread; a call made on another
            // thread runs under whatever context that thread already has.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        }

        /// <summary>
        /// Returns the base URL used by GetAllBaptisms and PostBaptism; every other method repeats
        /// the same lookup inline. Callers append paths such as "api/baptism" directly to the
        /// result, so it has to end with a slash, as the default does.
        /// </summary>
        String GetAddress()
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss = "Error";
            // Asks the Service object for the address registered under serviceName. ss is passed
            // as an out argument, so its starting text is always replaced by whatever the call
            // assigns.
            String address = service.GetServerAddress(serviceName, out ss);
            String uri="";
            // Only the exact empty string selects the default. A null address also takes this
            // branch, so uri becomes null. Appending "api/baptism" to null gives just
            // "api/baptism", a relative string that new Uri rejects with UriFormatException.
            if (address != "")
            {
                uri= address;
            }
            else
            {
                uri= defaultAddress;
            }
            return uri;
        }

        //Baptism
        public B_Baptism[] GetAllBaptisms(String username, String password)
        {
            // Fetch-all for baptisms: the collection path with no query string, so the request
            // carries no filter.
            String uri = GetAddress()+ "api/baptism";
            // The client exists only for this call and is disposed when the using block ends, so
            // no connection or header state carries over between methods.
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                // Builds the Basic scheme value by Base64-encoding the UTF-8 bytes of username, a
                // colon and password. For username "a" and password "b", the text "a:b" encodes to
                // "YTpi", so the header reads "Basic YTpi". A null username or password
                // concatenates as empty text. The header name is the enum member's name,
                // "Authorization".
                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                    System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                // Blocks the calling thread until the response has been received and buffered. If
                // the connection fails or the client's timeout expires, the task faults and
                // .Result throws an AggregateException wrapping the underlying
                // HttpRequestException or TaskCanceledException. Nothing in this method catches
                // it.
                HttpResponseMessage response = client.SendAsync(request).Result;
            
                // IsSuccessStatusCode is true for 200 through 299. Any other code, for example 401
                // or 404, goes to the exception in the else branch.
                if (response.IsSuccessStatusCode)
                {
                            // Reads the JSON body as a sequence of B_Baptism through the Web API
                            // formatting extensions, blocking again on .Result. ToArray then
                            // produces the array type the method returns.
                            return  response.Content.ReadAsAsync<IEnumerable<B_Baptism>>().Result.ToArray();
                }else
                {
                    // The message joins the status enum name and the server's reason phrase with
                    // no separator. A 401 with reason phrase "Unauthorized" reads
                    // "StatusCode:UnauthorizedResult:Unauthorized". It is a plain Exception with
                    // no inner exception, so this text is all a caller has to tell failures apart.
                    throw new Exception("StatusCode:"+response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }
        }

        /// <summary>
        /// Copies the caller's baptism and godparent array into a new B_Baptism, attaches the
        /// copied array as GodParents, and POSTs the result as JSON. Neither ref parameter is
        /// reassigned, so the caller's variables are unchanged on return. A null bapitems throws
        /// NullReferenceException at the first property read, and a null godParents throws when its
        /// Length is read; both happen before any request is sent.
        /// </summary>
        public void PostBaptism(ref B_Baptism bapitems, ref B_Person[] godParents, String username, String password)
        {
            //passing params
            B_Baptism mbaptization = new B_Baptism();

            // Only the properties assigned in this block, plus GodParents, are taken from the
            // input. Any other property of B_Baptism keeps the value a freshly constructed
            // instance has and is serialized that way.
            mbaptization.BaptismDate = bapitems.BaptismDate;
            mbaptization.CermonyPlace = bapitems.CermonyPlace;
            mbaptization.LocationName = bapitems.LocationName;
            mbaptization.Sokn = bapitems.Sokn;
            mbaptization.Comment = bapitems.Comment;
            mbaptization.transactionID = bapitems.transactionID;
            mbaptization.BaptizedPerson = bapitems.BaptizedPerson;
            mbaptization.Parish = bapitems.Parish;
            mbaptization.Priest = bapitems.Priest;
            mbaptization.registeredpersonNumber = bapitems.registeredpersonNumber;
            mbaptization.registrationparishOrganizationNumber = bapitems.registrationparishOrganizationNumber;
            mbaptization.parent1PersonNumber = bapitems.parent1PersonNumber;
            mbaptization.parent2PersonNumber = bapitems.parent2PersonNumber;
            mbaptization.parent1FirstName = bapitems.parent1FirstName;
            mbaptization.parent1Middlename = bapitems.parent1Middlename;
            mbaptization.parent1Lastname = bapitems.parent1Lastname;
            mbaptization.parent2FirstName = bapitems.parent2FirstName;
            mbaptization.parent2Middlename = bapitems.parent2Middlename;
            mbaptization.parent2Lastname = bapitems.parent2Lastname;
            // The new array has the input's length. An empty godParents therefore yields an empty
            // GodParents array, not null.
            B_Person[] mgodParents = new B_Person[godParents.Length];
            for (int i = 0; i < godParents.Length; i++)
            {
                // Each element goes to the same index, so order is kept. The object sent holds
                // this new array, not the caller's array.
                mgodParents[i] = godParents[i];
            }
            mbaptization.GodParents = mgodParents;

            // Same base address as GetAllBaptisms. The POST goes to the collection path with no
            // query string.
            String uri = GetAddress()+ "api/baptism";

                    if (mbaptization != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            // ObjectContent with JsonMediaTypeFormatter sets the JSON content type
                            // and serializes mbaptization into the body when the request is
                            // written out, not at this line.
                            var content = new ObjectContent<B_Baptism>(mbaptization, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Same blocking send as the GET methods. A transport failure surfaces
                            // as an AggregateException from .Result.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            // The body of a successful response is never read. A 2xx reply
                            // produces no return value; the method simply finishes without
                            // throwing.
                            if (response.IsSuccessStatusCode)
                            {
                                response.EnsureSuccessStatusCode();
                            }else
                            {
                                // A rejected post is reported only through this exception,
                                // carrying the status name and reason phrase in the same format as
                                // the GET methods.
                                throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one baptism identified by three values sent as query parameters. The
        /// base-address lookup matches GetAddress but is written inline.
        /// </summary>
        public B_Baptism GetBaptism(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {

            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            // As in GetAddress, only "" falls back to the default. A null address stays null and
            // leads to a relative URI that new Uri rejects.
            if (address == "")
            {
                address = defaultAddress;
            }

            // Values are concatenated as they are. For personNumber "123", regpersonNumber "456"
            // and regparishOrg 7, the query is
            // "api/baptism?personNumber=123&registeredpersonNumber=456&registrationparishOrgNum=7".
            // Nothing is URL-encoded, so a value containing '&' or '=' changes which parameters
            // the server sees. The int is written in its default ToString form.
            String uri = address+ "api/baptism?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                       // Blocks until the reply arrives. Failures before a status code exists
                       // surface as an AggregateException.
                       HttpResponseMessage response= client.SendAsync(request).Result;
                    
                        if (response.IsSuccessStatusCode)
                        {
                            // The body is read as one B_Baptism object rather than a sequence.
                            return response.Content.ReadAsAsync<B_Baptism>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }//end response HTTP
                    }
            
        }//end Get method

        //Burial
        public Burial[] GetAllBurials(String username, String password)
        {
            // Fetch-all for burials against "api/burial", following the same steps as
            // GetAllBaptisms. The local default must stay the same as the one in GetAddress, or
            // the two paths would reach different servers whenever the lookup returns "".
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address= defaultAddress;
            }

            // Collection path with no filter. As elsewhere, the base address must end with a slash
            // for this to join correctly.
            String uri =address+ "api/burial";

            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                    System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                // Blocking send; an HTTP error status does not throw here and is handled by the
                // check below.
                HttpResponseMessage response = client.SendAsync(request).Result;


                if (response.IsSuccessStatusCode)
                {
                    // Deserializes a sequence of Burial and copies it into the returned array.
                    return response.Content.ReadAsAsync<IEnumerable<Burial>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }
        }

        /// <summary>
        /// Sends the caller's Burial object itself as the JSON body. Unlike PostBaptism there is no
        /// field-by-field copy, so whatever the formatter serializes from buritems is what the
        /// server receives.
        /// </summary>
        public void PostBurial( Burial buritems, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+ "api/burial";




                    // A null buritems skips the whole request and the method returns normally. The
                    // caller gets no error, and nothing is sent.
                    if (buritems != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            // The formatter serializes buritems when the request is written out.
                            // Changes made to the object by another thread before then would be
                            // included.
                            var content = new ObjectContent<Burial>(buritems, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Blocks the calling thread until the post completes or fails.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            // Success is any 2xx code. The response body is ignored.
                            if (response.IsSuccessStatusCode)
                            {
                            response.EnsureSuccessStatusCode();
                            }else
                            {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one burial by person number, registered person number and registering parish
        /// organisation number, using the same query layout as GetBaptism.
        /// </summary>
        public Burial GetBurial(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // Example: personNumber "1", regpersonNumber "2" and regparishOrg 3 give
            // "api/burial?personNumber=1&registeredpersonNumber=2&registrationparishOrgNum=3". No
            // value is escaped.
            String uri =address+ "api/burial?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                        HttpResponseMessage response = client.SendAsync(request).Result;

                    
                        if (response.IsSuccessStatusCode)
                        {
                            // Reads a single Burial from the JSON body, blocking on .Result.
                            return response.Content.ReadAsAsync<Burial>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }
                    }
        }

        //Confirmation
        public Confirmation[] GetAllConfirmations(String username, String password)
        {
            // Fetch-all for confirmations against "api/confirmation", with the base-address lookup
            // repeated inline.
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }


            String uri = address+"api/confirmation";
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                // Blocking send; an HTTP error status comes back as a normal response and is
                // checked next.
                HttpResponseMessage response = client.SendAsync(request).Result;


                if (response.IsSuccessStatusCode)
                {
                    // Materializes the deserialized sequence into a Confirmation array for the
                    // return value.
                    return response.Content.ReadAsAsync<IEnumerable<Confirmation>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }
        }

        /// <summary>
        /// Posts the caller's Confirmation unchanged as JSON to the collection path. A null
        /// confitems sends nothing and returns without error.
        /// </summary>
        public void PostConfirmation( Confirmation confitems, String username, String password)
        {

            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }


            String uri = address+ "api/confirmation";

                    // This null test is the only input check. Property values inside confitems go
                    // to the server unvalidated.
                    if (confitems != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            var content = new ObjectContent<Confirmation>(confitems, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Blocks until the post is answered. A transport failure throws
                            // AggregateException out of the method.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            if (response.IsSuccessStatusCode)
                            {
                            response.EnsureSuccessStatusCode();
                            }else
                            {
                            // Non-2xx replies end here with the status name and reason phrase.
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one confirmation using the three-key query shared with the other single-record
        /// GETs.
        /// </summary>
        public Confirmation GetConfirmation(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }


            // The three keys go out unescaped under the names personNumber, registeredpersonNumber
            // and registrationparishOrgNum. regparishOrg, an int, is written in decimal.
            String uri = address+"api/confirmation?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                        HttpResponseMessage response = client.SendAsync(request).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            // Reads one Confirmation object from the body.
                            return response.Content.ReadAsAsync<Confirmation>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }
                    }
        }

        //Matrimony
        public Matrimony[] GetAllMatrimonies(String username, String password)
        {
            // Fetch-all for matrimonies against "api/matrimony", following the same steps as the
            // other fetch-all methods.
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+"api/matrimony";
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                // Blocks until the response is buffered.
                HttpResponseMessage response = client.SendAsync(request).Result;


                if (response.IsSuccessStatusCode)
                {
                    // Turns the deserialized Matrimony sequence into the returned array.
                    return response.Content.ReadAsAsync<IEnumerable<Matrimony>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }
        }

        /// <summary>
        /// Posts the caller's Matrimony unchanged as JSON. Like the other non-baptism posts, it
        /// does no copying and no field checks.
        /// </summary>
        public void PostMatrimony( Matrimony matitems, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+ "api/matrimony";


                    // A null matitems returns at once without contacting the server.
                    if (matitems != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            var content = new ObjectContent<Matrimony>(matitems, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Blocking post. Timeouts and connection errors throw as
                            // AggregateException.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            if (response.IsSuccessStatusCode)
                            {
                            response.EnsureSuccessStatusCode();
                            }else
                            {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one matrimony by the same three keys. The person number sent is whichever single
        /// person the caller passes.
        /// </summary>
        public Matrimony GetMatrimony(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // Example: personNumber "10", regpersonNumber "20" and regparishOrg 5 give
            // "api/matrimony?personNumber=10&registeredpersonNumber=20&registrationparishOrgNum=5".
            String uri = address+"api/matrimony?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                       HttpResponseMessage response= client.SendAsync(request).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            // Reads one Matrimony object from the JSON body.
                            return response.Content.ReadAsAsync<Matrimony>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }
                    }

            
        }

        //MembershipApplication
        public MembershipApplication[] GetAllMembershipApplications(String username, String password)
        {
            // Fetch-all for membership applications. Note the camel-case path
            // "api/membershipApplication" used by all three membership methods.
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+"api/membershipApplication";
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                // Blocking send; a status outside 200 to 299 leads to the exception below.
                HttpResponseMessage response = client.SendAsync(request).Result;


                if (response.IsSuccessStatusCode)
                {
                    // Copies the deserialized MembershipApplication sequence into an array.
                    return response.Content.ReadAsAsync<IEnumerable<MembershipApplication>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }
        }

        /// <summary>
        /// Posts the caller's MembershipApplication unchanged as JSON to
        /// "api/membershipApplication".
        /// </summary>
        public void PostMembershipApplication( MembershipApplication memitems, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+ "api/membershipApplication";


                    // A null memitems skips the request and returns normally.
                    if (memitems != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            var content = new ObjectContent<MembershipApplication>(memitems, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Blocks until the post is answered or fails.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            if (response.IsSuccessStatusCode)
                            {
                            response.EnsureSuccessStatusCode();
                            }else
                            {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one membership application using the three-key query.
        /// </summary>
        public MembershipApplication GetMembershipApplication(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // Keys are concatenated unescaped after "api/membershipApplication?". The int key is
            // written in its default decimal form.
            String uri = address+"api/membershipApplication?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                        HttpResponseMessage response = client.SendAsync(request).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            // Reads a single MembershipApplication from the body.
                            return response.Content.ReadAsAsync<MembershipApplication>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }
                    }
        }

        //Deregistration
        public Deregistration[] GetAllDeregistrations(String username, String password)
        {
            // Fetch-all for deregistrations against "api/deregistration".
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri =address+ "api/deregistration";
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));


                // Blocking send, with the same failure behaviour as the other GETs.
                HttpResponseMessage response = client.SendAsync(request).Result;
      
                if (response.IsSuccessStatusCode)
                {
                    // Copies the deserialized Deregistration sequence into the returned array.
                    return response.Content.ReadAsAsync<IEnumerable<Deregistration>>().Result.ToArray();
                }
                else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Posts the caller's Deregistration unchanged as JSON. A null deregitems sends nothing and
        /// raises no error.
        /// </summary>
        public void PostDeregistration( Deregistration deregitems, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            String uri = address+ "api/deregistration";

 
                    if (deregitems != null)
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            var content = new ObjectContent<Deregistration>(deregitems, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                            HttpRequestMessage request = new HttpRequestMessage()
                            {
                                RequestUri = new Uri(uri),
                                Method = HttpMethod.Post,
                                Content = content,

                            };

                            request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                            // Blocks until the post is answered.
                            HttpResponseMessage response = client.SendAsync(request).Result;

                            if (response.IsSuccessStatusCode)
                            {
                            response.EnsureSuccessStatusCode();
                            }else
                            {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                            }
                        }
                    }
            
        }

        /// <summary>
        /// Fetches one deregistration by the three keys, using the same URL layout as the other
        /// single-record GETs.
        /// </summary>
        public Deregistration GetDeregistration(String personNumber, String regpersonNumber, int regparishOrg, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // Example: personNumber "5", regpersonNumber "6" and regparishOrg 9 give
            // "api/deregistration?personNumber=5&registeredpersonNumber=6&registrationparishOrgNum=9".
            String uri = address+ "api/deregistration?personNumber=" + personNumber + "&registeredpersonNumber=" + regpersonNumber + "&registrationparishOrgNum=" + regparishOrg;

                    using (HttpClient client = new HttpClient())
                    {
                        HttpRequestMessage request = new HttpRequestMessage()
                        {
                            RequestUri = new Uri(uri),
                            Method = HttpMethod.Get,
                        };

                        request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                                System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                        HttpResponseMessage response = client.SendAsync(request).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            // Reads one Deregistration object from the body.
                            return response.Content.ReadAsAsync<Deregistration>().Result;
                        }else
                        {
                            throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                        }
                    }
            
        }

        //Transaction
        public Transaction[] GetTransactionsByStatusCode(String statusCode, String username, String password)
        {
            // Lists transactions matching one status code, which is passed through as text.
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);


            if (address == "")
            {
                address = defaultAddress;
            }

            // For statusCode "X" the query is "api/transaction?statusCode=X". An empty or null
            // statusCode yields "statusCode=" with no value.
            String uri = address+"api/transaction?statusCode=" + statusCode;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

                if (response.IsSuccessStatusCode)
                {
                    // All transaction queries return a Transaction array built from the
                    // deserialized sequence.
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Lists transactions matching one event type, sent as the eventType query parameter.
        /// </summary>
        public Transaction[] GetTransactionsByEventType(String eventType, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;;
            }

            // Unescaped: for eventType "E" the URL ends "api/transaction?eventType=E".
            String uri =address+ "api/transaction?eventType=" + eventType;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;
       
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Filters transactions by an organisation number. The C# parameter regorgNum goes out
        /// under the query name "initorgNum".
        /// </summary>
        public Transaction[] GetTransactionsByRegOrgNum(String regorgNum, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address== "")
            {
                address = defaultAddress;
            }

            // For regorgNum "100" the query is "api/transaction?initorgNum=100".
            String uri = address+ "api/transaction?initorgNum=" + regorgNum;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

       
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Filters by a person number. regperNum is sent under the query name "initpersonNum", not
        /// under its own name.
        /// </summary>
        public Transaction[] GetTransactionsByRegPersonNum(String regperNum, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // For regperNum "200" the query is "api/transaction?initpersonNum=200".
            String uri = address+"api/transaction?initpersonNum=" + regperNum;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

       
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Filters by the subject person's number. sunjectpernum is sent as "subjectperNum".
        /// </summary>
        public Transaction[] GetTransactionsBySubjectPersonNumber(String sunjectpernum, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address== "")
            {
                address = defaultAddress;
            }

            // For sunjectpernum "300" the query is "api/transaction?subjectperNum=300".
            String uri =address+ "api/transaction?subjectperNum=" + sunjectpernum;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

       
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Combines the organisation filter with a status code in one request. The order of the two
        /// parameters in the URL is fixed.
        /// </summary>
        public Transaction[] GetTransactionsByRegOrgandStatusCode(String regorgNum, String statusCode, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // For regorgNum "100" and statusCode "X" the query is
            // "api/transaction?initorgNum=100&statusCode=X".
            String uri = address+ "api/transaction?initorgNum=" + regorgNum + "&statusCode=" + statusCode;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

           
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Combines the organisation filter with an event type.
        /// </summary>
        public Transaction[] GetTransactionsByRegOrgandEventType(String regorgNum, String eventType, String username, String password)
        {
            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // For regorgNum "100" and eventType "E" the query is
            // "api/transaction?initorgNum=100&eventType=E".
            String uri = address+ "api/transaction?initorgNum=" + regorgNum + "&eventType=" + eventType;
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    RequestUri = new Uri(uri),
                    Method = HttpMethod.Get,
                };

                request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
               System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                HttpResponseMessage response = client.SendAsync(request).Result;

                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                }else
                {
                    throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                }
            }

        }

        /// <summary>
        /// Fetches transactions whose identifiers are listed, sending each one as a repeated
        /// transactionIDs parameter. The ref array is only read, never reassigned. A null
        /// transactionIds throws NullReferenceException at Length, before the address lookup.
        /// </summary>
        public Transaction[] GetTransactionsByID(ref String[] transactionIds, String username, String password)
        {
            // Copies the identifiers into a local array of the same length. The URL below is built
            // from this copy.
            String[] transaction = new String[transactionIds.Length];
            for (int i = 0; i < transactionIds.Length; i++)
            {
                transaction[i] = transactionIds[i];
            }

            String defaultAddress = "https://wsu.churchbook.example/EChurchBookV4/";
            String serviceName = "EChurchBookServiceV4";
            Service service = new Service();
            String ss="Error";
            String address = service.GetServerAddress(serviceName, out ss);

            if (address == "")
            {
                address = defaultAddress;
            }

            // The query string starts empty, and each identifier adds one "transactionIDs=" pair.
            String uri = address+"api/transaction?";

            // Appends every identifier except the last, each followed by '&'. For ids A, B and C
            // this produces "transactionIDs=A&transactionIDs=B&". With one or zero ids the bound
            // is 0 or -1, so the loop does not run.
            for (int i = 0; i < transaction.Count() - 1; i++)
            {
                uri = uri + "transactionIDs=" + transaction[i] + "&";
            }

            // An empty array returns an empty result without sending any request, although the
            // address lookup above has already run. The check must stay before the next line,
            // which would index position -1 on an empty array.
            if (transaction.Length == 0)
            {
                return new Transaction[0];
            }

            // Adds the last identifier without a trailing '&'. For ids A, B and C the query ends
            // "transactionIDs=A&transactionIDs=B&transactionIDs=C". A null element concatenates as
            // an empty value.
            uri = uri + "transactionIDs=" + transaction[transaction.Count() - 1];

            // Unlike the other methods, this one wraps everything from building the Uri to reading
            // the body. A UriFormatException, a transport failure and a non-2xx status all reach
            // the catch below.
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpRequestMessage request = new HttpRequestMessage()
                    {
                        RequestUri = new Uri(uri),
                        Method = HttpMethod.Get,
                    };

                    request.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), "Basic " + System.Convert.ToBase64String(
                   System.Text.Encoding.UTF8.GetBytes(username + ":" + password)));

                    // Blocks until the reply arrives. A faulted send throws AggregateException,
                    // which the catch handles.
                    HttpResponseMessage response = client.SendAsync(request).Result;

               
                    if (response.IsSuccessStatusCode)
                    {
                        return response.Content.ReadAsAsync<IEnumerable<Transaction>>().Result.ToArray();
                    }else
                    {
                        throw new Exception("StatusCode:" + response.StatusCode.ToString() +"Result:"+response.ReasonPhrase);
                    }
                }
            }catch(Exception e)
            {
                // Rethrows as a new Exception whose inner exception is the caught one. The message
                // comes from GetBaseException. For an AggregateException holding one inner
                // exception, that unwraps to the inner exception, such as an HttpRequestException,
                // so its own message is shown. For the status-code exception, which has no inner
                // exception, GetBaseException returns the exception itself, so the
                // "StatusCode:...Result:..." text passes through unchanged.
                throw new Exception(e.GetBaseException().Message, e);
            }
        }


    }//end class
}
