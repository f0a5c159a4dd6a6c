// Tornenix.Sme.Web.Remoting.Jrpc(sender, method, args...): a call of a Jrpc method of the page (method its name) or of a
// static service (its class's full name, a dot and the method's), answered by 030's Tornenix.Sme.Web.Remoting.Jrpc: the
// arguments go as a JSON array, sent as text (ASP.NET takes a JSON post to a page for its own page methods), the sender's
// id (a server control of the page) in x-dranotra-sender. It waits for the answer and gives it back, parsed where it is
// JSON; an error of the server is thrown with its text.
var Tornenix = Tornenix || {};
Tornenix.Sme = Tornenix.Sme || {};
Tornenix.Sme.Web = Tornenix.Sme.Web || {};
Tornenix.Sme.Web.Remoting = Tornenix.Sme.Web.Remoting || {};
Tornenix.Sme.Web.Remoting.Jrpc = function (sender, method) {
	var xhr = new XMLHttpRequest();
	xhr.open("POST", window.location.href, false);
	xhr.setRequestHeader("x-dranotra-method", method);
	if (sender != null) xhr.setRequestHeader("x-dranotra-sender", typeof sender === "string" ? sender : sender.id);
	xhr.send(JSON.stringify(Array.prototype.slice.call(arguments, 2)));
	if (xhr.status != 200) throw new Error(xhr.responseText);
	return (xhr.getResponseHeader("Content-Type") || "").indexOf("application/json") == 0 ? JSON.parse(xhr.responseText) : xhr.responseText;
};
