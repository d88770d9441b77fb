// The pages' one shared script: posts to a page method of this page ({"d": ...} comes back) and
// shows the answer in the element `out`, a table for a list of rows.
// An argument written '#id' takes the value of the input with that id.
function pm(method, args, out) {
    var a = {};
    for (var k in args) {
        var v = args[k];
        a[k] = (typeof v === 'string' && v.charAt(0) === '#') ? $(v).val() : v;
    }
    return $.ajax({
        type: 'POST', url: location.pathname + '/' + method, data: JSON.stringify(a),
        contentType: 'application/json; charset=utf-8', dataType: 'json'
    }).done(function (r) { show(r.d, out); })
      .fail(function (x) { $('#' + out).text(x.responseText); });
}

function show(d, out) {
    var el = $('#' + out).empty();
    if (!$.isArray(d)) {
        el.text(d !== null && typeof d === 'object' ? JSON.stringify(d) : String(d));
        return;
    }
    var t = $('<table border="1"></table>').appendTo(el);
    if (d.length === 0) { t.append('<tr><td>No rows</td></tr>'); return; }
    var cols = Object.keys(d[0]).filter(function (c) { return c !== '__type'; });
    var h = $('<tr></tr>').appendTo(t);
    cols.forEach(function (c) { h.append($('<th></th>').text(c)); });
    d.forEach(function (row) {
        var tr = $('<tr></tr>').appendTo(t);
        cols.forEach(function (c) { tr.append($('<td></td>').text(row[c] === null ? '' : row[c])); });
    });
}
