// The sign-in page's script: ErpAuth's handshake. Each step posts the form field "handshake" to the page's own address,
// "[]" first; the answer (JSON) gives the step's level and the state ("=") that goes back with the fields the level asks.
(function () {
	var form = document.getElementById('auth'), message = document.getElementById('message'), captcha = document.getElementById('captcha');
	// Levels: 1 credentials required, 2 account validation, 3 password expired, 4 one-time code, 5 access denied,
	// 6 wrong code, 7 account blocked, 8 authenticated, 9 handshake expired.
	var fields = { 1: ['Username', 'Password'], 2: ['Email', 'Name', 'Surname'], 3: ['NewPassword', 'OtpCode'], 4: ['OtpCode'], 6: ['OtpCode'] };
	var texts = {
		2: 'Completare i dati dell\'account.',
		3: 'Password scaduta: scegliere la nuova (almeno 8 caratteri tra minuscole, maiuscole, cifre e simboli) e inserire il codice inviato per e-mail.',
		4: 'Inserire il codice inviato per e-mail.',
		5: 'Accesso negato.',
		6: 'Codice errato.',
		7: 'Account bloccato.'
	};
	var handshake, tried = false;

	function send(value) {
		var request = new XMLHttpRequest();
		request.open('POST', location.href);
		request.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
		request.onload = function () {
			var answer = null;
			try { answer = JSON.parse(request.responseText); } catch (e) { }
			if (answer && answer.Level) {
				show(answer);
			} else {
				// not the handshake's: the site's answer (a failure page) in place of this one
				document.open();
				document.write(request.responseText);
				document.close();
			}
		};
		request.send('handshake=' + encodeURIComponent(value));
	}

	function show(answer) {
		if (answer.Level === 8) { location.reload(); return; }
		if (answer.Level === 9) { tried = false; send('[]'); return; }
		handshake = answer;
		var withImage = answer.Level === 1 && !!answer.Image;
		var asked = (fields[answer.Level] || []).concat(withImage ? ['CapCode'] : []);
		message.textContent = texts[answer.Level] || (tried ? 'Utente o password errati.' : '');
		captcha.hidden = !withImage;
		if (withImage) captcha.src = answer.Image;
		for (var i = 0; i < form.elements.length; i++) {
			var input = form.elements[i];
			if (!input.name) continue;
			input.parentNode.hidden = asked.indexOf(input.name) < 0;
			input.value = /Password|Code/.test(input.name) ? '' : answer[input.name] || '';
		}
		form.querySelector('button').hidden = asked.length === 0;
	}

	form.onsubmit = function (event) {
		event.preventDefault();
		for (var i = 0; i < form.elements.length; i++) {
			var input = form.elements[i];
			if (input.name && !input.parentNode.hidden) handshake[input.name] = input.value;
		}
		tried = true;
		send(JSON.stringify(handshake));
	};

	send('[]');
})();
